/*
 * Builds the client's services as the web app registers them, pointed at an in-process test
 * server, and gives the tests the scoped ClientServices and ODataService of one scope. Handlers
 * passed to the constructor sit in the HttpClient's pipeline. StartAsync adds the InitializeAsync
 * call that most tests need before anything else. RecordingNavigationManager keeps each navigation
 * instead of performing it, and PreferHandler records, and may strip, the Prefer header.
 */
using Hrm.Client.Services;
using Hrm.Client.Services.OData;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

namespace Hrm.Tests.Client;

/// <summary>
/// The client as the web app registers it (HttpClient, ClientServices, AddOData, a
/// NavigationManager), talking to the stand-in server (stubs/HrmServer) in process.
/// </summary>
public sealed class ClientApp : IDisposable
{
    private readonly ServiceProvider provider;
    private readonly IServiceScope scope;

    public ClientApp(WebApplicationFactory<Program> server, params DelegatingHandler[] handlers)
    {
        // Requests pass through the given handlers, in the order given, before reaching the
        // in-memory server; the factory supplies the base address.
        Http = server.CreateDefaultClient(handlers);
        BaseUrl = Http.BaseAddress!.ToString().TrimEnd('/');
        Navigation = new RecordingNavigationManager(BaseUrl + "/");
        var services = new ServiceCollection();
        // The same HttpClient instance is handed out, so the handlers above see every request the
        // client makes.
        services.AddScoped(_ => Http);
        services.AddScoped<ClientServices>();
        services.AddScoped<NavigationManager>(_ => Navigation);
        services.AddOData(BaseUrl + "/odata");
        provider = services.BuildServiceProvider();
        // One scope serves the whole ClientApp, so each read of Client or OData gives the same
        // instance.
        scope = provider.CreateScope();
    }

    public HttpClient Http { get; }
    public string BaseUrl { get; }
    public RecordingNavigationManager Navigation { get; }
    public IServiceProvider Services => scope.ServiceProvider;
    public ClientServices Client => Services.GetRequiredService<ClientServices>();
    public ODataService OData => Services.GetRequiredService<ODataService>();

    /// <summary>The web app's start-up: the services, then InitializeAsync.</summary>
    public static async Task<ClientApp> StartAsync(WebApplicationFactory<Program> server)
    {
        var app = new ClientApp(server);
        await app.Client.InitializeAsync();
        return app;
    }

    public void Dispose()
    {
        // The scope goes before the provider that created it.
        scope.Dispose();
        provider.Dispose();
    }
}

/// <summary>The browser's navigation, recorded.</summary>
public sealed class RecordingNavigationManager : NavigationManager
{
    public RecordingNavigationManager(string baseUri) => Initialize(baseUri, baseUri);

    public List<(string Uri, bool ForceLoad)> Visits { get; } = [];

    protected override void NavigateToCore(string uri, NavigationOptions options) => Visits.Add((uri, options.ForceLoad));
}

/// <summary>Records the Prefer header sent; optionally drops it, as a server that ignores it would.</summary>
public sealed class PreferHandler(bool drop) : DelegatingHandler
{
    public List<string> Sent { get; } = [];

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // Values are recorded before any removal, so Sent shows what the client sent even when the
        // server never receives it.
        if (request.Headers.TryGetValues("Prefer", out var values)) Sent.AddRange(values);
        if (drop) request.Headers.Remove("Prefer");
        return base.SendAsync(request, cancellationToken);
    }
}
