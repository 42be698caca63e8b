/*
 * Covers small client helpers that need no server: card placement and colour classes, conversion
 * between Radzen's and the app's notification severities, building notification objects, URL
 * validation, the OData query builder and the chart sample data. The two severity enums share a
 * name, so aliases tell them apart. The class sets no static services and so joins no collection.
 */
using Hrm.Client.ConstantData;
using Hrm.Client.CustomValidations;
using Hrm.Client.Extensions;
using Hrm.Client.Models;
using Hrm.Client.Services.OData;
using Hrm.Shared.App.Enums;
using Hrm.Shared.Organization.Tables;
using RadzenSeverity = Radzen.NotificationSeverity;
using HrmSeverity = Hrm.Shared.App.Enums.NotificationSeverity;

namespace Hrm.Tests.Client;

/// <summary>
/// Card CSS, notifications, the URL check, the query builder and the chart samples.
/// </summary>
public class SmallHelperTests
{
    [Fact]
    public void CardsArePlacedByTheirDimensionAndColouredInKebabCase()
    {
        // Every CardDimension value has an entry, in enum order.
        Assert.Equal(Enum.GetValues<CardDimension>(), CardData.CardDimensionList.Keys);
        // Wide spans two columns from the given column: column 2 gives 2 / 4, and row 3 gives 3 /
        // 4.
        Assert.Equal("--rz-grid-column:2 / 4; --rz-grid-row:3 / 4;", CardData.GetCardDimension(CardDimension.Wide, 2, 3));
        // An undefined dimension falls back to a one-by-one cell at column 1 and row 1, whatever
        // position is given.
        Assert.Equal("--rz-grid-column:1 / 2; --rz-grid-row:1 / 2;", CardData.GetCardDimension((CardDimension)99, 4, 4));
        // SecondaryDarker becomes secondary-darker in the class name, followed by the padding
        // class rz-p-5.
        Assert.Equal("rz-background-color-secondary-darker rz-p-5", CardData.GetColorClass(TileColor.SecondaryDarker));
    }

    [Fact]
    public void SeveritiesMapBothWaysAndUnmappedOnesAreErrors()
    {
        foreach (var (radzen, hrm) in new[] { (RadzenSeverity.Info, HrmSeverity.Info), (RadzenSeverity.Success, HrmSeverity.Success),
                     (RadzenSeverity.Warning, HrmSeverity.Warning), (RadzenSeverity.Error, HrmSeverity.Error) })
        {
            Assert.Equal(hrm, radzen.ToHrm());
            Assert.Equal(radzen, hrm.ToRadzen());
        }
        // Values outside the four mapped pairs become Error in both directions.
        Assert.Equal(HrmSeverity.Error, ((RadzenSeverity)42).ToHrm());
        Assert.Equal(RadzenSeverity.Error, ((HrmSeverity)42).ToRadzen());
    }

    [Fact]
    public void NotificationsCutLongTitlesAndFillAnEmptyMessage()
    {
        var refId = Guid.NewGuid();
        // 61 characters is one more than the 60 that a title keeps.
        var title = new string('t', 61);

        // The Radzen-severity overload takes no user, so UserId is Guid.Empty, and the empty
        // message is filled with the full uncut title.
        var fromRadzen = RadzenSeverity.Warning.NewNotificationObject(title, "", NotificationType.System, "/leave", refId, "Leave");
        var user = Guid.NewGuid();
        // A title of exactly 60 characters is kept whole with no ellipsis.
        var fromHrm = HrmSeverity.Info.NewNotificationObject(user, new string('t', 60), "body", NotificationType.System, "/x", null, "");

        Assert.Equal((new string('t', 60) + "...", HrmSeverity.Warning, Guid.Empty), (fromRadzen.Title, fromRadzen.NotificationSeverity, fromRadzen.UserId));
        Assert.Equal((title, "/leave", refId, "Leave"), (fromRadzen.NotificationData!.Message, fromRadzen.NotificationData.Url, fromRadzen.NotificationData.RefId, fromRadzen.NotificationData.RefEntity));
        Assert.Equal((new string('t', 60), "body", user), (fromHrm.Title, fromHrm.NotificationData!.Message, fromHrm.UserId));
    }

    [Theory]
    [InlineData("https://example.com/path?q=1", true)]
    [InlineData("http://localhost:5080", true)]
    [InlineData("ftp://example.com", false)]
    [InlineData("/relative/path", false)]
    public void OnlyAbsoluteHttpAddressesAreValid(string url, bool valid) => Assert.Equal(valid, CustomValidation.ValidateURL(url));

    [Fact]
    public void QueryNamesFollowCallOrder()
    {
        // Expand and OrderBy names are joined with commas in call order, and a member path adds
        // only its last name, so x.Worker.Name contributes Name.
        var query = new ODataQuery<WorkerTransportation>()
            .Expand(x => x.Worker).Expand(x => x.FuelType)
            .OrderBy(x => x.Distance).OrderBy(x => x.Worker.Name)
            .QueryFunctionName("Active", "day=1");

        Assert.Equal("Worker,FuelType", query.GetExpandOptions());
        Assert.Equal("Distance,Name", query.GetOrderByOptions());
        // The function name and its parameters become /Active(day=1).
        Assert.Equal("/Active(day=1)", query.GetQueryFunctionName());
        // An ordering lambda that is a method call rather than a member adds nothing, leaving the
        // option null.
        Assert.Null(new ODataQuery<WorkerTransportation>().OrderBy(x => x.ToString()).GetOrderByOptions());
        // An empty function name gives an empty string, not a lone slash.
        Assert.Equal("", new ODataQuery<WorkerTransportation>().QueryFunctionName("").GetQueryFunctionName());
    }

    [Fact]
    public void ChartSamplesHoldTheirSeriesAndSortThroughColumnExpressions()
    {
        Assert.Equal(["Performance", "Request", "Timesheet"], ChartSampleDataModel.PieChartSampleItems.Select(i => i.Text));
        Assert.All(ChartSampleDataModel.PieChartSampleItems, i => Assert.InRange(i.Value, 1, 998));
        Assert.Equal(["2019 Jan,Feb,Mar,Apr", "2020 Jan,Feb,Mar,Apr"],
            ChartSampleDataModel.LineChartSampleItems.Select(s => $"{s.Title} {string.Join(",", s.DataItems.Select(d => d.Text))}"));
        Assert.All(ChartSampleDataModel.LineChartSampleItems.SelectMany(s => s.DataItems), i => Assert.InRange(i.Value, 10, 98));

        var rows = ChartSampleDataModel.CardTableSampleItems;
        // Turns the column expression text into a lambda over a row dictionary with Radzen's
        // parser, so the rows can be sorted as a grid would sort them.
        Func<IDictionary<string, object>, object?> Key(Type type)
        {
            var key = Radzen.ExpressionParser.ParseLambda<IDictionary<string, object>>("it => " + ChartSampleDataModel.GetColumnPropertyExpression("UnitNumber", type)).Compile();
            return row => key.DynamicInvoke(row);
        }
        var byNumber = rows.OrderBy(Key(typeof(int)));
        var byText = rows.OrderBy(Key(typeof(string)));

        // Numeric order puts 99 after 034; text order also puts it last, since '9' sorts after
        // '0'.
        Assert.Equal(["026", "027", "032", "033", "034", "99"], byNumber.Select(r => r["UnitNumber"]));
        Assert.Equal("99", byText.Select(r => r["UnitNumber"]).Last());
        // Date columns are parsed from the string form of the stored value.
        Assert.Equal("DateTime.Parse(it[\"CreatedDateTime\"].ToString())", ChartSampleDataModel.GetColumnPropertyExpression("CreatedDateTime", typeof(DateTime)));
        // The sample rows are already in ascending creation order.
        Assert.True(ChartSampleDataModel.CardTableSampleItems.Select(r => (DateTimeOffset)r["CreatedDateTime"]).SequenceEqual(
            ChartSampleDataModel.CardTableSampleItems.Select(r => (DateTimeOffset)r["CreatedDateTime"]).Order()));
    }
}
