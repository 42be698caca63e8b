/*
 * Exercises the client services against an in-process server built by WebApplicationFactory,
 * covering label loading, privilege lookups, OData table calls, export navigation, endpoint
 * metadata and the raw HTTP helpers. Each test wraps the shared factory in a ClientApp. The
 * constructor leaves the application model unfetched, and StartAsync is followed by reads of the
 * loaded model. Tests that need other server settings derive a new factory with WithWebHostBuilder
 * and dispose it at the end.
 */
using System.Net;
using Hrm.Client.Exceptions;
using Hrm.Client.Extensions;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Models;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Views;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Recruitment.Privileges;
using Microsoft.AspNetCore.Mvc.Testing;

namespace Hrm.Tests.Client;

/// <summary>
/// The rules and error paths that the client jobs rest on, against the stand-in server.
/// </summary>
[Collection(ClientServicesCollection.Name)]
public class ClientRulesTests(WebApplicationFactory<Program> server) : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// No attributes are declared on this record, so its cache entry shows the endpoint derived
    /// from the type name: Gadget becomes /Gadgets.
    /// </summary>
    public record Gadget : BaseTable;

    /// <summary>
    /// Like Gadget, an undecorated record; the test expects the endpoint /GadgetViews and an empty
    /// function name.
    /// </summary>
    public record GadgetView : BaseView;

    // Start-up and labels

    [Fact]
    public async Task LoadingLabelsBeforeStartUpFetchesTheModelAndKeepsTheGivenLabels()
    {
        // Built without StartAsync, so the application model has not been fetched when
        // LoadLabelsAsync runs; the assertions check that the call fetched it anyway.
        using var app = new ClientApp(server);

        await app.Client.LoadLabelsAsync(new() { ["Hello"] = "Hi" });

        Assert.Equal("jdoe", app.Client.ApplicationModel.UserModel!.UserName);
        // Lookups ignore case: the key was given as Hello and is read as HELLO.
        Assert.Equal("Hi", app.Client.Labels("HELLO"));
        // A key missing from the given labels comes back as the key with an @ prefix, so the
        // server's own labels were not merged in here.
        Assert.Equal("@Save", app.Client.Labels("Save"));
    }

    [Fact]
    public async Task ReloadingTheModelReloadsTheServersLabels()
    {
        using var app = await ClientApp.StartAsync(server);
        // Emptying the labels first means the Save text checked below can only come from the
        // server labels that the reload fetches.
        await app.Client.LoadLabelsAsync([]);

        await app.Client.ReloadApplicationModelAsync();

        Assert.Equal("Save", app.Client.Labels("save"));
    }

    // Privileges

    [Fact]
    public void WithNoModelLoadedEveryRightIsAFreshDefault()
    {
        // No StartAsync, so every getter below has to cope with an absent model and return a
        // default.
        using var app = new ClientApp(server);
        var client = app.Client;

        // Even with no model, GetPrivilege returns an object of the requested kind with an empty
        // table map rather than null.
        var privilege = Assert.IsType<RecruitmentPrivilege>(client.GetPrivilege(PrivilegeType.RecruitmentPrivilege));
        Assert.Empty(privilege.OdataTables);
        Assert.Equal(PrivilegeCrud.NotSet, client.GetODataPrivilege<Department>());
        Assert.Equal(PrivilegeValue.NotSet, client.GetMenuPrivilege("Parameters"));
        Assert.False(client.IsAdmin());
    }

    [Fact]
    public async Task ADenyInAnyPrivilegeSetWins()
    {
        using var app = await ClientApp.StartAsync(server);
        // Denies are written into the recruitment set of the loaded model and stored back through
        // setting.Privilege before the getters read them.
        var setting = app.Client.ApplicationModel.UserModel!.PrivilegeSet[PrivilegeType.RecruitmentPrivilege];
        var recruitment = (RecruitmentPrivilege)setting.Privilege;
        recruitment.OdataTables["department"] = PrivilegeCrud.Deny;
        recruitment.MenuItems["Parameters"] = PrivilegeValue.Deny;
        setting.Privilege = recruitment;

        Assert.Equal(PrivilegeCrud.Deny, app.Client.GetODataPrivilege<Department>());
        // The menu lookup also takes a MenuItem; here it carries only a Name.
        Assert.Equal(PrivilegeValue.Deny, app.Client.GetMenuPrivilege(new MenuItem { Name = "Parameters" }));
    }

    [Fact]
    public async Task AUserHoldingAnAdminRoleIsAdmin()
    {
        // Overrides the entry at index 2 of the HrmServer:Roles configuration array so that the
        // user's roles include ApplicationAdmin.
        using var admin = server.WithWebHostBuilder(b => b.UseSetting("HrmServer:Roles:2", "ApplicationAdmin"));
        using var app = await ClientApp.StartAsync(admin);

        Assert.True(app.Client.IsAdmin());
    }

    // Table and view calls

    [Fact]
    public async Task ABadQueryOptionFailsWithBadRequest()
    {
        using var app = await ClientApp.StartAsync(server);

        // A filter on an unknown column makes the server reject the query, and the client surfaces
        // this as WebAppRequestException with the status and the request text.
        var failed = await Assert.ThrowsAsync<WebAppRequestException>(() => app.OData.Get<Department>(filter: "NoSuchColumn eq 1"));

        Assert.Equal(HttpStatusCode.BadRequest, failed.StatusCode);
        Assert.Contains("NoSuchColumn", failed.RequestMessage);
    }

    [Fact]
    public async Task PutSendsTheRowsOwnColumnsOnly()
    {
        using var app = await ClientApp.StartAsync(server);
        // The first eight hex characters of a fresh Guid give a unit number that is unlikely to
        // clash with rows from earlier runs; Post returns the stored row with its Id.
        var row = await app.OData.Post(new Department { UnitNumber = Guid.NewGuid().ToString("N")[..8], Name = "Cloned" });
        // PositionDetails is a navigation collection, not a column; with builds a new record, so
        // row itself is untouched.
        var edited = row with { Name = "Edited", PositionDetails = [new PositionDetail { Description = "not a column" }] };

        var stored = await app.OData.Put(edited);

        Assert.Equal("Edited", stored.Name);
        // The stored row comes back without the collection, while the local record still holds its
        // one item, so Put sent only the column values.
        Assert.Null(stored.PositionDetails);
        Assert.Single(edited.PositionDetails!);
    }

    // Export and metadata

    [Fact]
    public async Task ExportWithNoQueryNavigatesToThePlainAddress()
    {
        using var app = await ClientApp.StartAsync(server);

        // Export makes no server call here: it hands an address to navigation, which the app
        // records in Navigation.Visits.
        app.OData.Export<Department>();

        // With no query options, the address is the entity set followed by export(format='csv')
        // and nothing else.
        Assert.Equal(app.BaseUrl + "/odata/Departments/export(format='csv')", Assert.Single(app.Navigation.Visits).Uri);
    }

    [Fact]
    public async Task EndpointsFallBackToTheNamePlusSAndReadOnlyFollowsTheAttributes()
    {
        using var app = await ClientApp.StartAsync(server);

        Assert.Equal("/Gadgets", app.OData.GetTableCacheEntry<Gadget>().EndPoint);
        var view = app.OData.GetViewCacheEntry<GadgetView>();
        Assert.Equal(("/GadgetViews", ""), (view.EndPoint, view.FunctionName));
        // User's read-only list holds exactly AccessLevel and LastLogon, in this order.
        Assert.Equal(new[] { "AccessLevel", "LastLogon" }, app.OData.GetTableCacheEntry<User>().ReadonlyProperties);
        // Job's Dataverse entity is not integrated, so its DataverseEditable(false) Name stays editable.
        Assert.Empty(app.OData.GetTableCacheEntry<Job>().ReadonlyProperties);
    }

    // HTTP helpers

    [Fact]
    public async Task AServerThatAnswersNoContentGivesDefault()
    {
        // The handler goes into the HttpClient pipeline; with drop set, the test relies on it
        // making the server answer the update with no body.
        var prefer = new PreferHandler(drop: true);
        using var app = new ClientApp(server, prefer);
        var url = app.BaseUrl + "/odata/Departments";
        var row = await app.Http.PostToWebAppAsync(url, new Department { UnitNumber = Guid.NewGuid().ToString("N")[..8], Name = "Before" });

        // PutToWebAppAsync gives null when the response has no content; the Get that follows shows
        // the update still reached the server.
        var answer = await app.Http.PutToWebAppAsync($"{url}({row.Id})", row with { Name = "After" });

        Assert.Null(answer);
        Assert.Equal("After", (await app.Http.GetFromWebAppAsync<Department>($"{url}({row.Id})")).Name);
    }
}
