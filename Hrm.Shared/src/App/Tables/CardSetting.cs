/*
 * Stores a dashboard card's settings as a CardType plus a JSON string, and converts that string to
 * and from one of the typed configuration classes below. Writing CardObject serializes the given
 * object into CardSet. Reading it deserializes CardSet into the class chosen by CardType, so the
 * two fields must stay in step. Most configuration classes carry their editable options, a Data
 * slot for live results and a PreviewData value that is built again on each read to show a sample.
 * Validation limits come from data annotations on the properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Tables;

public class CardSetting
{
    public CardSetting()
    {
    }

    /// <summary>
    /// Sets CardType and serializes CardObject into CardSet. The CardType passed must match the
    /// class of CardObject, otherwise a later read of CardObject deserializes the JSON into the
    /// wrong class.
    /// </summary>
    public CardSetting(CardType CardType, object CardObject, int CacheDuration = 120)
    {
        this.CardType = CardType;
        this.CardObject = CardObject;
        this.CacheDuration = CacheDuration;
    }

    [Label("Type")]
    public CardType CardType { get; set; }

    /// <summary>
    /// Defaults to 120 both here and through the optional constructor argument, so either
    /// construction path starts at the same value.
    /// </summary>
    public int CacheDuration { get; set; } = 120;

    /// <summary>
    /// JSON text of the card configuration and the stored form of it. It is written by the
    /// CardObject setter or the generic CardConfigurationObject.
    /// </summary>
    public string? CardSet { get; set; }

    /// <summary>
    /// Excluded from EF Core mapping and from JSON, so only CardType and CardSet are stored. Each
    /// get deserializes a new object, so changing the returned instance does not alter CardSet
    /// until it is assigned back.
    /// </summary>
    [NotMapped, JsonIgnore]
    public virtual object? CardObject
    {
        // CardSet must hold JSON before this is read, since JsonSerializer.Deserialize throws on a
        // null string. The null-forgiving operator only silences the compiler warning.
        get => CardConfigurationObject(this.CardSet!, this.CardType);
        // The value is typed object?, so T is object and System.Text.Json serializes by the
        // runtime type, writing for example a CardTile's properties rather than an empty object. A
        // null value is written as the JSON text null.
        set => CardConfigurationObject(value);
    }

    /// <summary>
    /// Chooses the target class from CardType and deserializes with the shared
    /// JsonOptions.DefaultSerializerOptions. A CardType with no case here leaves data null, and the
    /// JSON text null also gives null. Example: CardType.Bar with CardSet holding a serialized
    /// CardBar returns a CardBar typed as object, which callers must cast.
    /// </summary>
    public virtual object? CardConfigurationObject(string CardSet, CardType CardType)
    {
        object? data = null;
        switch (CardType)
        {
            case CardType.Tile:
                data = System.Text.Json.JsonSerializer.Deserialize<CardTile>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
            case CardType.Counter:
                data = System.Text.Json.JsonSerializer.Deserialize<CardCounter>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
            case CardType.PieChart:
                data = System.Text.Json.JsonSerializer.Deserialize<CardPieChart>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
            case CardType.LineChart:
                data = System.Text.Json.JsonSerializer.Deserialize<CardLineChart>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
            case CardType.Table:
                data = System.Text.Json.JsonSerializer.Deserialize<CardTable>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
            case CardType.Picture:
                data = System.Text.Json.JsonSerializer.Deserialize<CardPicture>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
            case CardType.Worker:
                data = System.Text.Json.JsonSerializer.Deserialize<CardWorker>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
            case CardType.Department:
                data = System.Text.Json.JsonSerializer.Deserialize<CardDepartment>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
            case CardType.OpenPositionPerDepartments:
                data = System.Text.Json.JsonSerializer.Deserialize<CardOpenPositionPerDepartment>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
            case CardType.Link:
                data = System.Text.Json.JsonSerializer.Deserialize<CardLink>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
            case CardType.TextBox:
                data = System.Text.Json.JsonSerializer.Deserialize<CardTextBox>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
            case CardType.Bar:
                data = System.Text.Json.JsonSerializer.Deserialize<CardBar>(CardSet, JsonOptions.DefaultSerializerOptions);
                break;
        }
        return data;
    }
    /// <summary>
    /// Generic overload used by the CardObject setter. It uses the same options as the reader so
    /// the JSON round-trips. The caller must keep the object's class consistent with CardType.
    /// </summary>
    public virtual void CardConfigurationObject<T>(T CardObjectSet) => this.CardSet = System.Text.Json.JsonSerializer.Serialize(CardObjectSet, JsonOptions.DefaultSerializerOptions);
}

public class CardTile
{
    /// <summary>
    /// Main Label text (could be direct data string or Label key)
    /// </summary>
    public string? MainLabel { get; set; }
    /// <summary>
    /// Sub Label text (could be direct data string or Label key)
    /// </summary>
    public string? SubLabel { get; set; }
    /// <summary>
    /// Tile background color
    /// </summary>
    public TileColor Color { get; set; }
    /// <summary>
    /// Badge Bottom Label text (could be direct data string or Label key)
    /// </summary>
    public string? BottomLabel { get; set; }

    /// <summary>
    /// target menu item name
    /// </summary>
    public string? MenuItem { get; set; }

    /// <summary>
    /// menu tab
    /// </summary>
    [Label("Tabs")]
    public int MenuTab { get; set; }

    [Label("FilterGroup")]
    public Guid? FilterGroupId { get; set; }

    public virtual DataObject? Data { get; set; }
    /// <summary>
    /// Builds a new object on every read, with a count from a fresh Random. The count is 0 to 999,
    /// because the upper bound of Next is exclusive, so two reads usually differ.
    /// </summary>
    public virtual DataObject? PreviewData => new()
    {
        Count = new Random().Next(0, 1000)
    };

    public class DataObject { public int Count { get; set; } }
}
public class CardPicture
{
    [MaxLength(256)]
    public string? HoverText { get; set; }
    public bool ScaleImage { get; set; }
    public bool UploadImage { get; set; }
    /// <summary>
    /// Required and limited to 500 characters, so validation fails when it is missing or longer.
    /// </summary>
    [Required, MaxLength(500)]
    public string? ImageSources { get; set; }
    [MaxLength(500)]
    public string? LinkDestination { get; set; }

    public virtual DataObject? Data { get; set; }

    /// <summary>
    /// Falls back to /images/lineup.svg when Data is null or its ImageUrl is null or empty. For
    /// example, Data with ImageUrl "" previews the fallback, while Data with ImageUrl a.png
    /// previews a.png.
    /// </summary>
    public virtual DataObject? PreviewData => new()
    {
        ImageUrl = Data == null || string.IsNullOrEmpty(Data.ImageUrl) ? "/images/lineup.svg" : Data.ImageUrl
    };

    public class DataObject { public string? ImageUrl { get; set; } }
}

public class CardCounter
{
    /// <summary>
    /// Main Label text (could be direct data string or Label key)
    /// </summary>
    public string? MainLabel { get; set; }
    /// <summary>
    /// Sub Label text (could be direct data string or Label key)
    /// </summary>
    public string? SubLabel { get; set; }

    /// <summary>
    /// Tile background color
    /// </summary>
    public TileColor Color { get; set; }

    /// <summary>
    /// target menu item name
    /// </summary>
    public string? MenuItem { get; set; }

    /// <summary>
    /// menu tab
    /// </summary>
    public int MenuTab { get; set; }

    public virtual DataObject? Data { get; set; }
    /// <summary>
    /// Same pattern as the tile preview: a fresh Random on each read and a Counter from 0 to 999.
    /// </summary>
    public virtual DataObject? PreviewData => new()
    {
        Counter = new Random().Next(0, 1000)
    };

    public class DataObject { public int Counter { get; set; } }
}

public class CardPieChart
{
    public string? MainLabel { get; set; }
    public string? Title { get; set; }
    public bool ShowDataLabel { get; set; }

    public FilterType FilterType { get; set; }
    [Label("FilterGroup")]
    public Guid? FilterGroupId { get; set; }

    public string? GroupBy { get; set; }

    public SortBy SortBy { get; set; }
    public virtual DataObject? Data { get; set; }
    /// <summary>
    /// Returns three fixed categories with values from the class-wide Random. Performance gets 10
    /// to 998 and the other two get 1 to 998, since 999 is an exclusive bound.
    /// </summary>
    public virtual DataObject? PreviewData => new()
    {
        CardPieChartView = new List<CardGroupByView>(3) {
            new()
            {
                Text = "Performance",
                Value = random.Next(10, 999)
            },
            new()
            {
                Text = "Request",
                Value = random.Next(1, 999)
            },
            new()
            {
                Text = "Timesheet",
                Value = random.Next(1, 999)
            }
        }
    };
    /// <summary>
    /// One Random shared by every instance of this class, created when the type is initialized.
    /// </summary>
    static readonly Random random = new();

    public class DataObject { public List<CardGroupByView>? CardPieChartView { get; set; } }
}

public class CardBar
{
    public string? MainLabel { get; set; }
    [MaxLength(60)]
    public string? Title { get; set; }
    [Required, MaxLength(60)]
    public string? AxisTitle { get; set; }
    public bool ShowDataLabel { get; set; }
    /// <summary>
    /// Card background color
    /// </summary>
    public TileColor Color { get; set; }

    public FilterType FilterType { get; set; }
    [Label("FilterGroup")]
    public Guid? FilterGroupId { get; set; }
    public string? GroupBy { get; set; }
    public SortBy SortBy { get; set; }

    public virtual DataObject? Data { get; set; }
    /// <summary>
    /// Same three sample categories and value ranges as the pie chart preview, drawn from this
    /// class's own static Random.
    /// </summary>
    public virtual DataObject? PreviewData => new()
    {
        CardBarView = new List<CardGroupByView>(3) {
            new()
            {
                Text = "Performance",
                Value = random.Next(10, 999)
            },
            new()
            {
                Text = "Request",
                Value = random.Next(1, 999)
            },
            new()
            {
                Text = "Timesheet",
                Value = random.Next(1, 999)
            }
        }
    };
    static readonly Random random = new();

    public class DataObject { public List<CardGroupByView>? CardBarView { get; set; } }
}
/// <summary>
/// One category and its value in pie or bar card data. Text starts empty, so it is not null after
/// construction.
/// </summary>
public class CardGroupByView
{
    public string Text { get; set; } = string.Empty;
    public int Value { get; set; }
}
public class CardLineChart
{
    /// <summary>
    /// Main Label text (could be direct data string or Label key)
    /// </summary>
    public string? MainLabel { get; set; }
    /// <summary>
    /// X?? axis title
    /// </summary>
    public string? AxisTitle { get; set; }
    /// <summary>
    /// property name to get/display text
    /// </summary>
    public string? TextProperty { get; set; }
    /// <summary>
    /// property name to display data
    /// </summary>
    public string? ValueProperty { get; set; }
    /// <summary>
    /// Line style
    /// </summary>
    public bool Smooth { get; set; }
    /// <summary>
    /// Show data label or not
    /// </summary>
    public bool ShowDataLabel { get; set; }

    public virtual DataObject? Data { get; set; }
    /// <summary>
    /// DataObject has no members, so the preview is an empty object.
    /// </summary>
    public virtual DataObject? PreviewData => new();

    public class DataObject
    { }
}
/// <summary>
/// As a record, two instances compare by value. For Lines, though, that comparison is list
/// reference equality, not element by element.
/// </summary>
public record CardLink
{
    /// <summary>
    /// Starts Lines as an empty list so lines can be added without a null check. Deserialization
    /// may replace it.
    /// </summary>
    public CardLink() => Lines = new List<CardLinkLine>();

    [JsonColumnIndex(nameof(CardLinkLine.LineId))]
    public List<CardLinkLine> Lines { get; set; }
}

/// <summary>
/// Each line carries its own LineId, the property named in the JsonColumnIndex attribute on Lines.
/// </summary>
public record CardLinkLine
{
    public Guid LineId { get; set; }
    [MaxLength(256)]
    public string? LabelText { get; set; }
    [MaxLength(500)]
    public string? LinkDestination { get; set; }
    public bool OpenInNewTab { get; set; }
}

public class CardTable
{
    /// <summary>
    /// Main Label text (could be direct data string or Label key)
    /// </summary>
    public string? MainLabel { get; set; }
    public int MaxRecords { get; set; }
    /// <summary>
    /// target menu item name
    /// </summary>
    public string? MenuItem { get; set; }

    /// <summary>
    /// menu tab
    /// </summary>
    public int MenuTab { get; set; }

    public virtual DataObject? Data { get; set; }
    /// <summary>
    /// As with the line chart, DataObject is empty, so the preview has no content.
    /// </summary>
    public virtual DataObject? PreviewData => new();

    public class DataObject
    { }
}
public class CardWorker
{
    /// <summary>
    /// Main Label text (could be direct data string or Label key)
    /// </summary>
    public string? MainLabel { get; set; }

    public bool NoLink { get; set; }

    /// <summary>
    /// Card background color
    /// </summary>
    public TileColor Color { get; set; }

    public Reference WorkerReference { get; set; }
    /// <summary>
    /// Worker Id storage by worker selection on configuration modal
    /// </summary>
    [Label("Worker")]
    public Guid WorkerId { get; set; }

    public virtual DataObject? Data { get; set; }
    /// <summary>
    /// Returns a fixed sample worker built again on each read, so a preview needs no stored worker
    /// record. Id and ProfileImage hold the same GUID text.
    /// </summary>
    public virtual DataObject? PreviewData => new()
    {
        WorkerData = new()
        {
            Id = Guid.Parse("00000001-0000-0000-0000-000000000004"),
            FirstName = "Alex",
            LastName = "Morgan",
            Name = "Alex Morgan",
            JobName = "IT Engineer",
            PersonnelNumber = "000074",
            ProfileImage = "00000001-0000-0000-0000-000000000004",
            ShortName = null,
            Email = "alexm@company.example",
            PositionId = "000296",
            TitleId = "IT Engineer",
            PhoneNumber = "000 555-0100",
            ReportTo = "Sam Rivera",
            DepartmentName = "IT Department"
        }
    };

    public class DataObject
    {
        public Hrm.Shared.Organization.Views.WorkerView? WorkerData { get; set; }
    }

    /// <summary>
    /// Members take the values 0, 1 and 2 in declared order. Self is the default, so
    /// WorkerReference reads as Self when never set.
    /// </summary>
    public enum Reference
    {
        Self,
        LineManager,
        Specify
    }
}
public class CardDepartment
{
    /// <summary>
    /// Main Label text (could be direct data string or Label key)
    /// </summary>
    [MaxLength(160)]
    public string? MainLabel { get; set; }
    /// <summary>
    /// Card background color
    /// </summary>
    public TileColor Color { get; set; }
    /// <summary>
    /// Department Ids storage by department selection on configuration modal
    /// </summary>
    [Label("Department")]
    public List<Guid>? DepartmentIds { get; set; }

    public virtual DataObject? Data { get; set; }
    /// <summary>
    /// Two sample departments whose Ids come from Guid.NewGuid on each read. The ids differ between
    /// reads while the counts stay fixed.
    /// </summary>
    public virtual DataObject? PreviewData => new()
    {
        DepartmentCardView = new List<Hrm.Shared.Organization.Views.DepartmentCardView> {
            new()
            {
                Id= Guid.NewGuid(),
                Name = "HR",
                Contractors = 24,
                FullTime = 12,
                PartTime= 15
            },
            new()
            {
                Id= Guid.NewGuid(),
                Name = "Sales",
                Contractors= 5,
                FullTime = 3,
                PartTime= 2
            }
        }
    };

    public class DataObject { public List<Hrm.Shared.Organization.Views.DepartmentCardView>? DepartmentCardView { get; set; } }
}
public class CardOpenPositionPerDepartment
{
    /// <summary>
    /// Main Label text
    /// </summary>
    [Required, MaxLength(160)]
    public string? MainLabel { get; set; }
    /// <summary>
    /// X axis title
    /// </summary>
    [Required, MaxLength(60)]
    public string? AxisTitle { get; set; }
    /// <summary>
    /// Title of the bar
    /// </summary>
    [MaxLength(60)]
    public string? BarTitle { get; set; } = "Open";
    /// <summary>
    /// Show data label or not
    /// </summary>
    public bool ShowDataLabel { get; set; }
    /// <summary>
    /// Card background color
    /// </summary>
    public TileColor Color { get; set; }

    public virtual DataObject? Data { get; set; }
    /// <summary>
    /// Three fixed departments with counts 24, 15 and 5. Unlike the chart previews, nothing here is
    /// random.
    /// </summary>
    public virtual DataObject? PreviewData => new()
    {
        CardOpenPositionPerDepartmentView = new List<CardOpenPositionPerDepartmentView> {
            new()
            {
                DepartmentName = "HR",
                OpenPositionCount = 24
            },
            new()
            {
                DepartmentName = "Sales",
                OpenPositionCount = 15
            },
            new()
            {
                DepartmentName = "Manager",
                OpenPositionCount = 5
            }
        }
    };

    public class DataObject { public List<CardOpenPositionPerDepartmentView>? CardOpenPositionPerDepartmentView { get; set; } }

    /// <summary>
    /// Row type for the open-position chart, nested in this class. DepartmentName starts empty
    /// rather than null.
    /// </summary>
    public class CardOpenPositionPerDepartmentView
    {
        public string DepartmentName { get; set; } = string.Empty;
        public int OpenPositionCount { get; set; }
    }
}

public class CardTextBox
{
    /// <summary>
    /// Like CardLink, and unlike the other card classes, it has no Data or PreviewData.
    /// </summary>
    public TileColor Color { get; set; }
    /// <summary>
    /// Text / description / instruction to be display
    /// </summary>
    public string? Textbox { get; set; }
}
