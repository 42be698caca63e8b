/*
 * Runs each client job end to end through ClientApp against the test server: start-up, labels,
 * merged privileges, table CRUD, views and functions, CSV export, cache entries, service lifetime
 * and the HTTP helpers. Each test builds its own ClientApp over the one WebApplicationFactory, and
 * most call StartAsync first so that the model is loaded. The server keeps rows in memory for as
 * long as it runs, so tests that create rows tag them with a fresh random prefix and filter on it
 * to see only their own. The expected user, labels and roles depend on the server's HrmServer
 * settings and its labels.json.
 */
using System.Net;
using System.Reflection;
using Hrm.Client.ConstantData;
using Hrm.Client.Exceptions;
using Hrm.Client.Extensions;
using Hrm.Client.Services;
using Hrm.Client.Services.OData;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Models;
using Hrm.Shared.App.Privileges;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Privileges;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Organization.Views;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Radzen;

namespace Hrm.Tests.Client;

/// <summary>
/// One test per client job, through the client's own code against the stand-in server.
/// </summary>
[Collection(ClientServicesCollection.Name)]
public class ClientJobsTests(WebApplicationFactory<Program> server) : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// Eight hex characters of a new Guid, used as a prefix that a startswith filter can match.
    /// </summary>
    private static string Tag() => Guid.NewGuid().ToString("N")[..8];

    /// <summary>
    /// Target type for a $select=Name query, so each result row deserializes to its name alone.
    /// </summary>
    private sealed record NameOnly(string Name);

    [Fact]
    public async Task StartUpLoadsTheModelLabelsAndStatics()
    {
        using var app = new ClientApp(server);
        var client = app.Client;

        // InitializeAsync is called directly here so that its effects on static state can be
        // checked as well as the model.
        await client.InitializeAsync();

        Assert.True(client.ApplicationModel.IsAuthenticated);
        Assert.Equal("Jane Doe", client.ApplicationModel.UserModel!.DisplayName);
        Assert.Equal("Unit number", client.LabelDictionary["unitnumber"]);
        // Start-up hands this client instance to AttributeExtensions.
        Assert.Same(client, AttributeExtensions.ClientServices);
        Assert.Equal("Save", ConstantLabels.Save);
        Assert.Equal("@FilterGroup", ConstantLabels.FilterGroup);
        // Every public static property of ConstantLabels must equal the label looked up by that
        // property's name.
        Assert.All(typeof(ConstantLabels).GetProperties(BindingFlags.Public | BindingFlags.Static),
            p => Assert.Equal(client.Labels(p.Name), p.GetValue(null)));
    }

    [Fact]
    public async Task LabelsAreLookedUpFormattedAndKeyedByAttributeOrPath()
    {
        using var app = await ClientApp.StartAsync(server);
        var client = app.Client;

        // Lookup ignores case, so "sAvE" finds the Save label.
        Assert.Equal("Save", client.Labels("sAvE"));
        // A missing key gives the key with an @ in front instead of an exception.
        Assert.Equal("@NoSuchKey", client.Labels("NoSuchKey"));
        Assert.Equal("2 of 3 records saved", client.Labels("RecordsSaved", "2", "3"));
        // A format that fails with the given arguments also falls back to the @ form.
        Assert.Equal("@BrokenFormat", client.Labels("BrokenFormat", "2"));
        Assert.Equal("Unit number", client.Labels<Department>(nameof(Department.UnitNumber)));
        Assert.Equal("Worker name", client.Labels<User>(nameof(User.Worker)));
        Assert.Equal("Label file", client.Labels<ApplicationModel>(x => x.LanguageId!));
        Assert.Equal("Status", client.Labels<Department>(x => x.Status));
        // A dotted path is accepted; PositionDetails.Name resolves to the label "Name".
        Assert.Equal("Name", client.Labels<Department>("PositionDetails.Name"));
    }

    [Fact]
    public async Task PrivilegesAreTheMergedRightsOfTheUsersRoles()
    {
        using var app = await ClientApp.StartAsync(server);
        var client = app.Client;

        // Roles HumanResources and Auditor: the Auditor's rights win where HumanResources has none.
        var general = Assert.IsType<GeneralSetupPrivilege>(client.GetPrivilege(PrivilegeType.GeneralSetupPrivilege));
        Assert.Equal(PrivilegeValue.Allow, general.AccessWorkflowLookup);
        Assert.Equal(PrivilegeCrud.Read, client.GetPrivilege<OrganizationManagementPrivilege>().OdataTables["Department"]);
        // Worker: Auditor reads, HumanResources deletes; the highest holds.
        Assert.Equal(PrivilegeCrud.Read, client.GetODataPrivilege<Department>());
        // Two roles merge to the higher right: Delete outranks Read.
        Assert.Equal(PrivilegeCrud.Delete, client.GetODataPrivilege<Worker>());
        Assert.Equal(PrivilegeValue.Allow, client.GetMenuPrivilege(new MenuItem { Name = "Parameters" }));
        // A menu item that none of the roles names gives NotSet.
        Assert.Equal(PrivilegeValue.NotSet, client.GetMenuPrivilege(new MenuItem { Name = "Workflows" }));
        // With the server's settings, none of this user's roles is an admin role.
        Assert.False(client.IsAdmin());
        Assert.Equal(Variant.Outlined, client.GetDefaultFormVariant());
    }

    [Fact]
    public async Task TableRowsAreCreatedListedReadUpdatedAndDeleted()
    {
        using var app = await ClientApp.StartAsync(server);
        var odata = app.OData;
        var tag = Tag();

        var first = odata.Create<Department>();
        first.UnitNumber = tag + "-1";
        first.Name = "Alpha";
        var posted = await odata.Post(first);
        // The explicit "/Departments" endpoint takes the same path as the entity set that Post
        // picks by itself.
        var second = await odata.Post<Department, Department>(new Department { UnitNumber = tag + "-2", Name = "Beta" }, "/Departments");
        Assert.NotEqual(Guid.Empty, posted.Id);

        var page = await odata.Get<Department>(filter: $"startswith(UnitNumber,'{tag}')", orderby: "Name desc", top: 1);
        // Count reports every matching row before $top applies, while Value holds only one: with
        // Name desc, Beta comes before Alpha.
        Assert.Equal(2, page.Count);
        Assert.Equal("Beta", Assert.Single(page.Value).Name);
        var names = await odata.Get<Department, NameOnly>(filter: $"startswith(UnitNumber,'{tag}')", select: "Name", orderby: "Name");
        Assert.Equal(new[] { "Alpha", "Beta" }, names.Value.Select(d => d.Name));

        Assert.Equal("Alpha", (await odata.Get<Department>(posted.Id)).Name);
        // Department is a record, so with gives a changed copy; Put returns the server's row,
        // which keeps the original CreatedDateTime.
        var updated = await odata.Put(posted with { Name = "Gamma" });
        Assert.Equal("Gamma", updated.Name);
        Assert.Equal(posted.CreatedDateTime, updated.CreatedDateTime);
        Assert.Equal("Gamma", (await odata.Get<Department>(posted.Id)).Name);

        await odata.Delete(second);
        // A read of a deleted row fails with a WebAppRequestException carrying the 404.
        var gone = await Assert.ThrowsAsync<WebAppRequestException>(() => odata.Get<Department>(second.Id));
        Assert.Equal(HttpStatusCode.NotFound, gone.StatusCode);
    }

    [Fact]
    public async Task AViewIsReadThroughItsFunctionAndDeletedThroughItsTable()
    {
        using var app = await ClientApp.StartAsync(server);
        var odata = app.OData;
        var tag = Tag();
        var job = await odata.Post(new Job { Name = tag, MaximumNumberOfPositions = 3 });
        // The cache entry gives the function name ("All" for JobListView), called as "/All()" on
        // the Jobs set.
        var function = "/" + odata.GetViewCacheEntry<JobListView>().FunctionName + "()";

        var views = await odata.GetView<JobListView>(filter: $"Name eq '{tag}'", function: function);
        var view = Assert.Single(views.Value);
        Assert.Equal((job.Id, tag), (view.Id, view.Name));
        Assert.Equal(1, views.Count);
        // The same function is also reached by name through FunctionAsync on the Job table.
        Assert.Contains(await odata.FunctionAsync<Job, List<JobListView>>("All"), v => v.Id == job.Id);
        // The stand-in server serves no actions, so the call is refused and the refusal reaches the caller.
        var refused = await Assert.ThrowsAsync<WebAppRequestException>(() => odata.ActionAsync<Job>(job.Id, "Close"));
        Assert.Equal(HttpStatusCode.NotFound, refused.StatusCode);

        // The view row is removed through its table, so it disappears from the view as well.
        await odata.DeleteFromView<JobListView>(job.Id);
        Assert.Empty((await odata.GetView<JobListView>(filter: $"Name eq '{tag}'", function: function)).Value);
    }

    [Fact]
    public async Task ExportNavigatesToTheCsvOfTheQueryWithoutPaging()
    {
        using var app = await ClientApp.StartAsync(server);
        var tag = Tag();
        await app.OData.Post(new Department { UnitNumber = tag + "-1", Name = "Export me" });
        await app.OData.Post(new Department { UnitNumber = tag + "-2", Name = "And me" });
        // Top and Skip are set only to show that Export leaves them out.
        var query = new Query { Filter = $"startswith(UnitNumber,'{tag}')", OrderBy = "Name", Select = "UnitNumber,Name", Top = 1, Skip = 1 };

        app.OData.Export<Department>("text/csv", query);

        // Export performs exactly one navigation, forcing a full page load.
        var (uri, forceLoad) = Assert.Single(app.Navigation.Visits);
        Assert.True(forceLoad);
        Assert.StartsWith(app.BaseUrl + "/odata/Departments/export(format='csv')?", uri);
        Assert.Contains("$orderby=Name", uri);
        Assert.DoesNotContain("$top", uri);
        Assert.DoesNotContain("$skip", uri);
        var csv = await app.Http.GetStringAsync(uri);
        // All rows come back, despite Top=1 and Skip=1, ordered by Name ("And me" before "Export
        // me"); the header follows the selected columns in camel case, and every field and line is
        // quoted and ends in CRLF.
        Assert.Equal($"\"unitNumber\",\"name\"\r\n\"{tag}-2\",\"And me\"\r\n\"{tag}-1\",\"Export me\"\r\n", csv);
        Assert.Equal(app.BaseUrl + "/odata/Departments/import", app.OData.GetImportUrl<Department>());
    }

    [Fact]
    public async Task CacheEntriesGiveEndpointSelectorAndReadOnlyProperties()
    {
        using var app = await ClientApp.StartAsync(server);

        var department = app.OData.GetTableCacheEntry<Department>();
        Assert.Equal("/Departments", department.EndPoint);
        // The default selector lists Department's columns in this order.
        Assert.Equal("DataverseId,UnitNumber,Name,SearchName,PositionDetails,Id,CustomFields,Status", department.DefaultSelector);
        // Department's Dataverse entity is among the stand-in's integration entities.
        Assert.Equal(new[] { "UnitNumber" }, department.ReadonlyProperties);
        Assert.IsType<Department>(department.DefaultConstructor());
        // User's endpoint has no plural s.
        Assert.Equal("/User", app.OData.GetTableCacheEntry<User>().EndPoint);

        var view = app.OData.GetViewCacheEntry<JobListView>();
        Assert.Equal(("/Jobs", "All"), (view.EndPoint, view.FunctionName));
        Assert.Equal("Name,Description,Title,JobType,JobFamily,Id", view.DefaultSelector);
    }

    [Fact]
    public void AddODataRegistersAScopedServiceBoundToTheUrl()
    {
        // No InitializeAsync is needed just to resolve the services.
        using var app = new ClientApp(server);

        var odata = app.OData;
        Assert.Same(odata, app.Services.GetRequiredService<ODataService>());
        using var other = app.Services.CreateScope();
        // A second scope gets its own ODataService, so the instance is scoped, not a singleton.
        Assert.NotSame(odata, other.ServiceProvider.GetRequiredService<ODataService>());
    }

    [Fact]
    public async Task HttpHelpersSendJsonPreferAndThrowWithStatusAndBody()
    {
        // Keeping the header lets the server honour it; this test only reads what was sent.
        var prefer = new PreferHandler(drop: false);
        using var app = new ClientApp(server, prefer);
        var http = app.Http;
        var url = app.BaseUrl + "/odata/Departments";

        var failed = await Assert.ThrowsAsync<WebAppRequestException>(() => http.PostToWebAppAsync(url, new Department { UnitNumber = Tag() }));
        Assert.Equal(HttpStatusCode.BadRequest, failed.StatusCode);
        // A Department without a Name fails the server's validation, and the server's message
        // reaches RequestMessage.
        Assert.Contains("The Name field is required.", failed.RequestMessage);

        var row = await http.PostToWebAppAsync(url, new Department { UnitNumber = Tag(), Name = "Http" });
        var put = await http.PutToWebAppAsync($"{url}({row.Id})", row with { Name = "Put" });
        // Of the two POSTs and one PUT sent so far, only the PUT asked for the row back.
        Assert.Equal(new[] { "return=representation" }, prefer.Sent);
        Assert.Equal(("Put", row.CreatedDateTime), (put.Name, put.CreatedDateTime));
        Assert.Equal("Put", (await http.GetFromWebAppAsync<Department>($"{url}({row.Id})")).Name);

        await http.DeleteFromWebAppAsync($"{url}({row.Id})");
        // A second delete of the same row finds nothing, so the helper throws with 404.
        var gone = await Assert.ThrowsAsync<WebAppRequestException>(() => http.DeleteFromWebAppAsync($"{url}({row.Id})"));
        Assert.Equal(HttpStatusCode.NotFound, gone.StatusCode);
    }
}
