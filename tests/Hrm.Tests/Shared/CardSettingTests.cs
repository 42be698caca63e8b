/*
 * Checks how a CardSetting keeps its card. CardSet holds the card as camel-case JSON text, and
 * CardObject turns that text back into the class chosen by CardType. It also checks that each new
 * CardConfiguration gets a fresh Id, and that a card's PreviewData falls back to built-in sample
 * data when Data is left unset.
 */
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;

namespace Hrm.Tests.Shared;

/// <summary>
/// Dashboard card settings held as typed JSON.
/// </summary>
public class CardSettingTests
{
    [Fact]
    public void CardSettingStoresTheCardAsJsonAndReadsItBackAsItsType()
    {
        var setting = new CardSetting(CardType.Counter, new CardCounter { MainLabel = "Open", MenuTab = 2 });
        // The preview counter is matched as any one to three digits, not one fixed number. Color
        // is written with its PrimaryLighter value although the test never sets it.
        Assert.Matches("""^\{"mainLabel":"Open","color":"PrimaryLighter","menuTab":2,"previewData":\{"counter":\d{1,3}\}\}$""", setting.CardSet);
        var counter = Assert.IsType<CardCounter>(setting.CardObject);
        Assert.Equal(("Open", 2), (counter.MainLabel, counter.MenuTab));

        Type[] classes = [typeof(CardTile), typeof(CardCounter), typeof(CardPieChart), typeof(CardLineChart), typeof(CardTable), typeof(CardPicture),
            typeof(CardWorker), typeof(CardDepartment), typeof(CardOpenPositionPerDepartment), typeof(CardLink), typeof(CardTextBox), typeof(CardBar)];
        // Enum.GetValues returns members in ascending value order, so the classes array must list
        // the card classes in CardType order for the two sequences to match.
        Assert.Equal(classes, Enum.GetValues<CardType>().Select(type => setting.CardConfigurationObject("{}", type)!.GetType()));
        // A value outside the enum maps to no class, so CardObject yields null instead of
        // throwing.
        setting.CardType = (CardType)99;
        Assert.Null(setting.CardObject);

        // Setting CardObject to null writes the JSON literal null. That text then reads back as
        // null even after CardType changes to a real type.
        setting.CardObject = null;
        Assert.Equal("null", setting.CardSet);
        setting.CardType = CardType.Tile;
        Assert.Null(setting.CardObject);
        // A fresh CardSetting whose CardSet was never written throws ArgumentNullException when
        // its card is read.
        Assert.Throws<ArgumentNullException>(() => new CardSetting { CardType = CardType.Tile }.CardObject);
    }

    [Fact]
    public void CardConfigurationGetsANewIdAndPreviewsFallBackToSamples()
    {
        var card = new CardConfiguration("Open", CardDimension.Wide, CardType.Picture, new CardPicture());
        Assert.NotEqual(Guid.Empty, card.Id);
        Assert.NotEqual(card.Id, new CardConfiguration("Open", CardDimension.Wide, CardType.Picture, new CardPicture()).Id);
        // A new picture card with no Data returns the sample image, while a card with its own Data
        // returns that instead.
        Assert.Equal("/images/lineup.svg", Assert.IsType<CardPicture>(card.CardSetting.CardObject).PreviewData!.ImageUrl);
        Assert.Equal("/x.png", new CardPicture { Data = new() { ImageUrl = "/x.png" } }.PreviewData!.ImageUrl);
        Assert.Equal([51, 10], new CardDepartment().PreviewData!.DepartmentCardView!.Select(x => x.Total));
    }
}
