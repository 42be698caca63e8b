/*
 * Renders Radzen data grids with bUnit to check the labelled column and a paging helper. The
 * constructor installs a ClientServices with a small label dictionary both as the static
 * AttributeExtensions.ClientServices and as a singleton in the bUnit container. It also adds the
 * Radzen services and sets JS interop to loose, so that JavaScript calls nobody set up do not fail
 * the render. The context is disposed after each test.
 */
using System.Globalization;
using Bunit;
using Hrm.Client.Extensions;
using Hrm.Client.Services;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Organization.Tables;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Radzen.Blazor;

namespace Hrm.Tests.Client;

/// <summary>
/// The labelled column in a RadzenDataGrid and grid paging, rendered with bUnit.
/// </summary>
[Collection(ClientServicesCollection.Name)]
public class LabeledColumnTests : IDisposable
{
    private readonly BunitContext context = new();

    public LabeledColumnTests()
    {
        var services = new ClientServices(new HttpClient())
        {
            LabelDictionary = new(StringComparer.OrdinalIgnoreCase) { ["TransportationType"] = "Transport", ["Distance"] = "Km driven", ["Kilometers"] = "km" }
        };
        AttributeExtensions.ClientServices = services;
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        context.Services.AddRadzenComponents();
        context.Services.AddSingleton(services);
    }

    public void Dispose() => context.Dispose();

    [Fact]
    public void ColumnsShowLabelsFormatsEnumLabelsAndBlankMinDates()
    {
        // The first row's MinValue creation time is expected to render blank, and the second row's
        // date in full under the invariant culture.
        var rows = new[]
        {
            new WorkerTransportation { Distance = 12.5m, DistanceUnit = DistanceUnit.Kilometers, CreatedDateTime = DateTimeOffset.MinValue },
            new WorkerTransportation { CreatedDateTime = new DateTimeOffset(2024, 5, 1, 0, 0, 0, TimeSpan.Zero) },
        };
        // These columns get only Property, so each header comes from the label of that field.
        string[] properties = [nameof(WorkerTransportation.TransportationTypeId), nameof(WorkerTransportation.Distance),
            nameof(WorkerTransportation.DistanceUnit), nameof(WorkerTransportation.CreatedDateTime)];

        var grid = context.Render<RadzenDataGrid<WorkerTransportation>>(p => p
            .Add(g => g.Data, rows)
            .Add(g => g.Culture, CultureInfo.InvariantCulture)
            .Add(g => g.Columns, builder =>
            {
                foreach (var property in properties)
                {
                    builder.OpenComponent<RadzenDataGridLabeledColumn<WorkerTransportation>>(0);
                    builder.AddAttribute(1, "Property", property);
                    builder.CloseComponent();
                }
                builder.OpenComponent<RadzenDataGridLabeledColumn<WorkerTransportation>>(0);
                builder.AddAttribute(1, "Property", nameof(WorkerTransportation.Day));
                // An explicit Title takes the place of the label lookup.
                builder.AddAttribute(2, "Title", "Weekday");
                builder.CloseComponent();
            }));

        // Distance has a dictionary entry, but DistanceUnit and CreatedDateTime do not, so their
        // headers read as @ keys.
        Assert.Equal(["Transport", "Km driven", "@DistanceUnit", "@CreatedDateTime", "Weekday"],
            grid.FindAll("th .rz-column-title-content").Select(t => t.TextContent.Trim()));
        var cells = grid.FindAll("tbody tr").Select(r => r.QuerySelectorAll("td").Select(c => c.TextContent.Trim()).ToArray()).ToArray();
        // Row one shows an empty Guid for the unset id, Distance with two decimals, the enum
        // member translated from Kilometers to km, a blank for MinValue, and the default day
        // Sunday untranslated as @Sunday.
        Assert.Equal([Guid.Empty.ToString(), "12.50", "km", "", "@Sunday"], cells[0]);
        // The invariant culture writes the date as month/day/year with the offset.
        Assert.Equal("05/01/2024 00:00:00 +00:00", cells[1][3]);
    }

    /// <summary>
    /// With a page size of 10, 11 items leave one item on the second page, and the helper goes back
    /// to page 0. 12 items leave two items there, so the grid stays on page 1.
    /// </summary>
    [Theory]
    [InlineData(11, 0)]
    [InlineData(12, 1)]
    public async Task ALoneItemOnTheSecondPageSendsTheGridBackToTheFirst(int items, int expectedPage)
    {
        var grid = context.Render<RadzenDataGrid<int>>(p => p
            .Add(g => g.Data, Enumerable.Range(0, items))
            .Add(g => g.AllowPaging, true)
            .Add(g => g.PageSize, 10));
        // GoToPage takes a zero-based index, so 1 is the second page.
        await grid.InvokeAsync(() => grid.Instance.GoToPage(1));

        await grid.InvokeAsync(() => grid.Instance.UpdatePageIfLastItemOnSecondPage());

        Assert.Equal(expectedPage, grid.Instance.CurrentPage);
    }
}
