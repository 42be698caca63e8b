/*
 * Registers ODataService as a scoped service, building each instance from the given OData URL plus
 * the container's HttpClient, NavigationManager and ClientServices, which must already be
 * registered.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace Hrm.Client.Services.OData;

public static class ConfigureODataServices
{
    /// <summary>
    /// OData Service
    /// </summary>
    public static IServiceCollection AddOData(this IServiceCollection services, string oDataUrl)
    {
        // OData Service
        return services.AddScoped(sp => new ODataService(oDataUrl,
            sp.GetRequiredService<HttpClient>(),
            sp.GetRequiredService<NavigationManager>(),
            sp.GetRequiredService<ClientServices>()));
    }
}
