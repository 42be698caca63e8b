// The one example: does the web app's part with the client. It registers what the web app's start-up
// registers, calls InitializeAsync, runs the client's jobs on records it makes against the server,
// and renders a grid of labelled columns to HTML. What the browser would give (navigation, a JS
// runtime) gets the plain stand-ins at the bottom of this file.
// Usage: dotnet run --project examples/HrmClientExample [server address, default http://127.0.0.1:5080]
using Hrm.Client.Extensions;
using Hrm.Client.Services;
using Hrm.Client.Services.OData;
using Hrm.Shared.App.Constants;
using Hrm.Shared.App.Enums;
using Hrm.Shared.Organization.Privileges;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Organization.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;

var server = (args.FirstOrDefault() ?? Environment.GetEnvironmentVariable("HRM_SERVER") ?? "http://127.0.0.1:5080").TrimEnd('/');

var services = new ServiceCollection();
// The base address lets the client's relative requests resolve against the server; being scoped,
// one instance is shared by all services resolved from the scope below.
services.AddScoped(_ => new HttpClient { BaseAddress = new Uri(server) });
services.AddScoped<ClientServices>();
// Navigation starts at the server root; Export reports its target through this manager instead of
// a browser.
services.AddScoped<NavigationManager>(_ => new ConsoleNavigationManager(server + "/"));
// Anything resolved here that asks for a JS runtime, such as the Radzen grid rendered at the end,
// gets NoJSRuntime's default answers.
services.AddScoped<IJSRuntime, NoJSRuntime>();
services.AddRadzenComponents();
// ODataService is bound to the server's /odata root; entity-set and function paths are appended to
// it.
services.AddOData(server + "/odata");
// Disposal runs in reverse order of declaration, so the scope and its services go before the
// provider.
await using var provider = services.BuildServiceProvider();
await using var scope = provider.CreateAsyncScope();
var client = scope.ServiceProvider.GetRequiredService<ClientServices>();
var odata = scope.ServiceProvider.GetRequiredService<ODataService>();

// InitializeAsync loads the start-up model from the server; the model, labels and privilege checks
// below read what it stored, hence the non-null assertion on UserModel.
await client.InitializeAsync();
var user = client.ApplicationModel.UserModel!;
Console.WriteLine($"User: {user.DisplayName} ({user.UserName}), roles: {string.Join(", ", user.UserRoleSet.Select(r => r.Role.RoleName))}, admin: {client.IsAdmin()}");
// A missing key throws nothing: as the tests show, it comes back as the key with an @ in front.
Console.WriteLine($"Labels: Save = {client.Labels("save")}, Department.Name = {client.Labels<Department>(x => x.Name!)}, missing = {client.Labels("NoSuchLabel")}");
Console.WriteLine($"Formatted label: {client.Labels("RecordsSaved", "2", "3")}");

// Flatten walks the whole menu tree so that a nested item is found too; First throws if no item is
// named Departments.
var departmentsMenu = AllMenu.Flatten(AllMenu.AllMenuItems).First(m => m.Name == "Departments");
Console.WriteLine($"Rights: Department table {client.GetODataPrivilege<Department>()}, Worker table {client.GetODataPrivilege<Worker>()}, Departments menu {client.GetMenuPrivilege(departmentsMenu)}, "
    + $"my employments {client.GetPrivilege<OrganizationManagementPrivilege>().AccessMyEmployments}, form variant {client.GetDefaultFormVariant()}");

// Six hex characters of a new Guid mark this run's rows, so the startswith filter below sees only
// them even when the server holds rows from other runs.
var tag = Guid.NewGuid().ToString("N")[..6];
var first = odata.Create<Department>();
first.UnitNumber = tag + "-1";
first.Name = "Finance";
// first is replaced by the server's answer, which carries the Id that the later reads and the
// delete use.
first = await odata.Post(first);
var second = await odata.Post(new Department { UnitNumber = tag + "-2", Name = "Sales" });
Console.WriteLine($"Created: {first.UnitNumber} {first.Name} ({first.Id}), {second.UnitNumber} {second.Name} ({second.Id})");
var filter = $"startswith(UnitNumber,'{tag}')";
// The count covers every matching row before paging while Value holds only the top one: Name desc
// puts Sales before Finance, giving count 2 and first Sales; Single throws unless exactly one row
// came back.
var listed = await odata.Get<Department>(filter: filter, orderby: "Name desc", top: 1);
Console.WriteLine($"Listed with {filter}, Name desc, top 1: count {listed.Count}, first {listed.Value.Single().Name}");
var read = await odata.Get<Department>(first.Id);
read.Name = "Finance and Control";
var updated = await odata.Put(read);
// Put may answer without a body, hence the fallback; the fresh Get shows what the server kept.
Console.WriteLine($"Read {read.UnitNumber}, updated name: {(await odata.Get<Department>(first.Id)).Name} (Put answered {updated?.Name ?? "no body"})");
await odata.Delete(second);
// Only Finance should remain, so the count printed is 1.
Console.WriteLine($"Deleted {second.UnitNumber}: {(await odata.Get<Department>(filter: filter)).Count} left");

var job = await odata.Post(new Job { Name = "Accountant " + tag, MaximumNumberOfPositions = 2 });
var view = odata.GetViewCacheEntry<JobListView>();
// The view is read through its table's function, whose path comes from the view's cache entry
// (/Jobs and All for JobListView), filtered to this run's job.
var jobs = await odata.GetView<JobListView>(filter: $"Name eq '{job.Name}'", function: $"/{view.FunctionName}()");
Console.WriteLine($"View {view.EndPoint}/{view.FunctionName}(): {string.Join(", ", jobs.Value.Select(j => j.Name))}");

// Export returns nothing and navigates instead, so ConsoleNavigationManager prints the address; as
// the tests show, Top and Skip are left out of it.
odata.Export<Department>("text/csv", new Query { Filter = filter, OrderBy = "Name", Top = 10, Skip = 10 });
Console.WriteLine($"Import address: {odata.GetImportUrl<Department>()}");

var rows = (await odata.Get<Department>(filter: filter)).Value;
await using var renderer = new HtmlRenderer(scope.ServiceProvider, NullLoggerFactory.Instance);
// HtmlRenderer must be driven on its own dispatcher; Rows is passed by its parameter name.
var html = await renderer.Dispatcher.InvokeAsync(async () =>
    (await renderer.RenderComponentAsync<DepartmentGrid>(ParameterView.FromDictionary(new Dictionary<string, object?> { ["Rows"] = rows }))).ToHtmlString());
Console.WriteLine($"Grid rendered to {html.Length} characters of HTML; its column titles and cells:");
// The pattern keeps the text of elements whose class begins rz-column-title-content or
// rz-cell-data: the column titles, then each row's cells.
Console.WriteLine("  " + string.Join(" | ", System.Text.RegularExpressions.Regex.Matches(html, @"class=""rz-(?:column-title-content|cell-data)[^""]*""[^>]*>([^<]*)<").Select(m => m.Groups[1].Value)));

// second was deleted above, so only the first department and the job are left to remove.
await odata.Delete(first);
await odata.Delete<Job>(job.Id);

/// <summary>A grid of the departments with labelled columns, as a page of the web app would show it.</summary>
sealed class DepartmentGrid : ComponentBase
{
    /// <summary>
    /// Empty by default, so the grid renders with no rows when no Rows parameter is given.
    /// </summary>
    [Parameter] public IEnumerable<Department> Rows { get; set; } = [];

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<RadzenDataGrid<Department>>(0);
        builder.AddComponentParameter(1, nameof(RadzenDataGrid<Department>.Data), Rows);
        // Sequence numbers mark positions in this code, not rows, so the loop reuses 3 and 4 for
        // every column, as Blazor's render tree expects for repeated content.
        builder.AddComponentParameter(2, nameof(RadzenDataGrid<Department>.Columns), (RenderFragment)(columns =>
        {
            foreach (var property in new[] { nameof(Department.UnitNumber), nameof(Department.Name), nameof(Department.Status) })
            {
                columns.OpenComponent<RadzenDataGridLabeledColumn<Department>>(3);
                // Each column is given only its property; no title is set here.
                columns.AddComponentParameter(4, nameof(RadzenDataGridColumn<Department>.Property), property);
                columns.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }
}

/// <summary>Stand-in for the browser's navigation: prints where the app would go.</summary>
sealed class ConsoleNavigationManager : NavigationManager
{
    /// <summary>
    /// The base and the current address are the same, so the app begins at its root.
    /// </summary>
    public ConsoleNavigationManager(string baseUri) => Initialize(baseUri, baseUri);

    protected override void NavigateToCore(string uri, NavigationOptions options) =>
        Console.WriteLine($"Export navigates to: {uri} (full page load: {options.ForceLoad})");
}

/// <summary>Stand-in for the browser's JS runtime: there is no browser, so every call answers default.</summary>
sealed class NoJSRuntime : IJSRuntime
{
    /// <summary>
    /// default(TValue) is null for reference types and zero-like for value types; the ! only
    /// silences the nullable warning.
    /// </summary>
    public ValueTask<TValue> InvokeAsync<TValue>(string identifier, object?[]? args) => ValueTask.FromResult(default(TValue)!);

    public ValueTask<TValue> InvokeAsync<TValue>(string identifier, CancellationToken cancellationToken, object?[]? args) => ValueTask.FromResult(default(TValue)!);
}
