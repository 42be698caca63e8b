/*
 * Wraps HttpClient calls to an OData web app for entity types derived from BaseTable and BaseView.
 * Each public method first fetches a per-type cache entry. That entry is built by reflection on
 * first request and kept for the service's lifetime, and holds the endpoint path, a compiled
 * constructor, a compiled property cloner, a default $select list and the read-only property
 * names. Methods then compose a URL from the base URL, that endpoint and any key, function name or
 * query options, and pass it to the web-app HTTP extension methods, which deserialize the reply.
 * Export and GetImportUrl only build URLs, and Export navigates the browser to its URL instead of
 * calling HttpClient.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Net.Http.Json;
using System.Reflection;
using Hrm.Client.Exceptions;
using Hrm.Client.Extensions;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Utils;
using Hrm.Shared.App.Views;
using Microsoft.AspNetCore.Components;
using Radzen;

namespace Hrm.Client.Services.OData;

/// <summary>
/// navigationManager is used only by Export, and clientServices only by IsDataverseEnabled when a
/// table entry is first built.
/// </summary>
public class ODataService(string baseUrl, HttpClient httpClient, NavigationManager navigationManager, ClientServices clientServices)
{
    /// <summary>
    /// Prefix for every URL; endpoints start with "/", so it is concatenated with no separator.
    /// </summary>
    private readonly string _baseUrl = baseUrl;
    private readonly HttpClient _httpClient = httpClient;

    // Cache for delegates to avoid repeated expressions
    readonly Dictionary<Type, ODataTableCacheEntry> TableCache = [];
    /// <summary>
    /// View entries are kept apart from table entries, each keyed by its own view type.
    /// </summary>
    readonly Dictionary<Type, ODataViewCacheEntry> ViewCache = [];

    /// <summary>
    /// Builds the entry for T on first call; later calls are a dictionary lookup. The Dataverse
    /// check runs only at build time, so a later change to ApplicationModel.IntegrationEntities
    /// does not alter ReadonlyProperties for a type already cached.
    /// </summary>
    public ODataTableCacheEntry GetTableCacheEntry<T>() where T : BaseTable
    {
        if (!TableCache.TryGetValue(typeof(T), out var tableCacheEntry))
        {
            // The expression trees are compiled once here, so creating and cloning later do not
            // repeat reflection.
            var constructorExpression = GenerateTableConstructorExpression<T>();
            var cloneExpression = GenerateTableCloneExpression<T>();
            // The endpoint comes from ODataTableAttribute.TableName, else the type name plus "s":
            // a class Employee with no attribute maps to "/Employees".
            var endpoint = (typeof(T).GetCustomAttribute<ODataTableAttribute>()?.TableName ?? typeof(T).Name + "s");

            // DefaultSelector joins property names with commas for $select, leaving out
            // [NotMapped] properties and CreatedBy, UpdatedBy, CreatedDateTime and
            // UpdatedDateTime. ReadonlyProperties starts with properties marked [Editable(false)];
            // a property without the attribute yields null, which is not equal to false, so it is
            // not listed.
            tableCacheEntry = new()
            {
                EndPoint = "/" + endpoint,
                DefaultConstructor = constructorExpression.Compile(),
                DefaultSelector = string.Join(',', typeof(T).GetProperties().Where(p => p.GetCustomAttribute<System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute>() == null && p.Name != "CreatedBy" && p.Name != "UpdatedBy" && p.Name != "CreatedDateTime" && p.Name != "UpdatedDateTime").Select(p => p.Name)),
                UpdateCloner = cloneExpression.Compile(),
                ReadonlyProperties =
                [
                    .. typeof(T)
                        .GetProperties()
                        .Where(pt => pt.GetCustomAttribute<System.ComponentModel.DataAnnotations.EditableAttribute>()?.AllowEdit == false)
                        .Select(pt => pt.Name)
                ]
            };
            var isDataverseEnabled = IsDataverseEnabled<T>(typeof(T));
            // Adds properties whose DataverseEditable AllowEdit equals the opposite of the
            // integration state. For an integrated entity, [DataverseEditable(false)] properties
            // become read-only; for a non-integrated one, [DataverseEditable(true)] properties do.
            // Properties without the attribute give null and are never added here.
            tableCacheEntry.ReadonlyProperties.AddRange([.. typeof(T)
                    .GetProperties()
                    .Where(pt =>
                            pt.GetCustomAttribute<DataverseEditableAttribute>()?.AllowEdit == !isDataverseEnabled)
                    .Select(pt => pt.Name)]);
            // Add throws on a duplicate key, but it only runs after TryGetValue has missed.
            TableCache.Add(typeof(T), tableCacheEntry);
        }
        return tableCacheEntry;
    }
    private bool IsDataverseEnabled<T>(Type type)
    {
        // The name comes from DataverseTableAttribute.Entity, else the type name. Only the second
        // underscore-separated segment is kept: "xy_employee" gives "employee", "xy_job_title"
        // gives "job", and a name with no underscore gives an empty string.
        var tableName = type.GetCustomAttribute<DataverseTableAttribute>()?.Entity ?? type.Name ?? "";
        var nameParts = tableName.Split("_");
        var tableNameAlone = nameParts.Length > 1 ? nameParts[1] : string.Empty;

        // False when ApplicationModel or its IntegrationEntities is null; otherwise the
        // lower-cased segment is looked up with Contains.
        return clientServices.ApplicationModel != null && clientServices.ApplicationModel.IntegrationEntities != null &&
            clientServices.ApplicationModel.IntegrationEntities.Contains(tableNameAlone.ToLowerInvariant());
    }

    /// <summary>
    /// Same lazy build as GetTableCacheEntry, but with no Dataverse pass, and DefaultSelector drops
    /// only [NotMapped] properties.
    /// </summary>
    public ODataViewCacheEntry GetViewCacheEntry<T>() where T : BaseView
    {
        if (!ViewCache.TryGetValue(typeof(T), out var viewCacheEntry))
        {
            var constructorExpression = GenerateViewConstructorExpression<T>();
            var cloneExpression = GenerateViewCloneExpression<T>();
            // ControllerName falls back to the type name plus "s", and FunctionName falls back to
            // an empty string.
            var endpoint = typeof(T).GetCustomAttribute<ODataViewAttribute>()?.ControllerName ?? typeof(T).Name + "s";
            var functionName = typeof(T).GetCustomAttribute<ODataViewAttribute>()?.FunctionName ?? string.Empty;

            viewCacheEntry = new()
            {
                EndPoint = "/" + endpoint,
                FunctionName = functionName,
                DefaultConstructor = constructorExpression.Compile(),
                DefaultSelector = string.Join(',', typeof(T).GetProperties().Where(p => p.GetCustomAttribute<System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute>() == null).Select(p => p.Name)),
                UpdateCloner = cloneExpression.Compile(),
                ReadonlyProperties =
                [
                    .. typeof(T)
                        .GetProperties()
                        .Where(pt => pt.GetCustomAttribute<System.ComponentModel.DataAnnotations.EditableAttribute>()?.AllowEdit == false)
                        .Select(pt => pt.Name)
                ],
            };
            ViewCache.Add(typeof(T), viewCacheEntry);
        }
        return viewCacheEntry;
    }

    /// <summary>
    /// Builds () =&gt; new T() typed as BaseTable; Expression.New needs T to have a parameterless
    /// constructor, or building the cache entry fails.
    /// </summary>
    private static Expression<Func<BaseTable>> GenerateTableConstructorExpression<T>() where T : BaseTable
    {
        var newExpression = Expression.New(typeof(T));
        return Expression.Lambda<Func<BaseTable>>(newExpression);
    }

    private static Expression<Func<BaseView>> GenerateViewConstructorExpression<T>() where T : BaseView
    {
        var newExpression = Expression.New(typeof(T));
        return Expression.Lambda<Func<BaseView>>(newExpression);
    }

    /// <summary>
    /// Builds a lambda equal to: var t = source as T; var cloned = new T(); then the assignments
    /// ExpressionUtils.PropertyCloner returns for T; return cloned. The block's last expression,
    /// clonedVar, is its value, and both variables are scoped to the block.
    /// </summary>
    private static Expression<Func<BaseTable, BaseTable>> GenerateTableCloneExpression<T>() where T : BaseTable
    {
        var source = Expression.Parameter(typeof(BaseTable), "baseTable");
        var castedSource = Expression.Variable(typeof(T), typeof(T).Name.ToLowerInvariant());
        // TypeAs gives null instead of throwing when the argument is not a T.
        var newCasted = Expression.TypeAs(source, typeof(T));
        var assignCasted = Expression.Assign(castedSource, newCasted);
        var clonedVar = Expression.Variable(typeof(T), "cloned");
        var newCloned = Expression.New(typeof(T));
        var assignCloned = Expression.Assign(clonedVar, newCloned);
        var propertyCloner = ExpressionUtils.PropertyCloner(typeof(T), clonedVar, castedSource);

        var body = Expression.Block(
                [clonedVar, castedSource],
                [
                    assignCasted,
                    assignCloned,
                    .. propertyCloner,
                    clonedVar
                ]);
        return Expression.Lambda<Func<BaseTable, BaseTable>>(body, source);
    }

    /// <summary>
    /// Same shape as GenerateTableCloneExpression, typed on BaseView.
    /// </summary>
    private static Expression<Func<BaseView, BaseView>> GenerateViewCloneExpression<T>() where T : BaseView
    {
        var source = Expression.Parameter(typeof(BaseView), "baseView");
        var castedSource = Expression.Variable(typeof(T), typeof(T).Name.ToLowerInvariant());
        var newCasted = Expression.TypeAs(source, typeof(T));
        var assignCasted = Expression.Assign(castedSource, newCasted);
        var clonedVar = Expression.Variable(typeof(T), "cloned");
        var newCloned = Expression.New(typeof(T));
        var assignCloned = Expression.Assign(clonedVar, newCloned);
        var propertyCloner = ExpressionUtils.PropertyCloner(typeof(T), clonedVar, castedSource);

        var body = Expression.Block(
                [clonedVar, castedSource],
                [
                    assignCasted,
                    assignCloned,
                    .. propertyCloner,
                    clonedVar
                ]);
        return Expression.Lambda<Func<BaseView, BaseView>>(body, source);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public T Create<T>() where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // The cast back to T holds because the cached constructor was built from typeof(T).
        return (T)tableCacheEntry.DefaultConstructor();
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public Task<ODataServiceResult<T>> Get<T>(string? filter = null, string? orderby = null, string? expand = null, string? select = null, string? function = null, int? top = null, int? skip = null) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // function is appended right after the endpoint with no separator, so a caller supplies
        // its own leading "/"; null adds nothing. count: true asks the server for the total row
        // count along with the page.
        var url = new Uri(_baseUrl + tableCacheEntry.EndPoint + function).GetODataUri(filter: filter,
                                                                                        top: top,
                                                                                        skip: skip,
                                                                                        orderby: orderby,
                                                                                        expand: expand,
                                                                                        select: select,
                                                                                        count: true);
        return _httpClient.GetFromWebAppAsync<ODataServiceResult<T>>(url);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public Task<ODataServiceResult<T>> GetView<T>(string? filter = null, string? orderby = null, string? expand = null, string? select = null, string? function = null, int? top = null, int? skip = null) where T : BaseView
    {
        var viewCacheEntry = GetViewCacheEntry<T>();
        var url = new Uri(_baseUrl + viewCacheEntry.EndPoint + function).GetODataUri(filter: filter,
                                                                                        top: top,
                                                                                        skip: skip,
                                                                                        orderby: orderby,
                                                                                        expand: expand,
                                                                                        select: select,
                                                                                        count: true);
        return _httpClient.GetFromWebAppAsync<ODataServiceResult<T>>(url);
    }

    /// <summary>
    /// T only picks the endpoint; the reply is read as TResponse, and count is sent only when the
    /// caller sets it.
    /// </summary>
    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public Task<ODataServiceResult<TResponse>> Get<T, TResponse>(string? filter = null, string? orderby = null, string? expand = null, string? select = null, string? function = null, int? top = null, int? skip = null, bool count = false) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        var url = new Uri(_baseUrl + tableCacheEntry.EndPoint + function).GetODataUri(filter: filter,
                                                               top: top,
                                                               skip: skip,
                                                               orderby: orderby,
                                                               expand: expand,
                                                               count: count,
                                                               select: select);
        return _httpClient.GetFromWebAppAsync<ODataServiceResult<TResponse>>(url);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public Task<T> Get<T>(Guid id, string? filter = null, string? orderby = null, string? expand = null, string? select = null, int? top = null, int? skip = null, string? function = null) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // Addresses one record by key in OData form, "/Employees(<id>)", or
        // "/Employees(<id>)/Func" when function is non-empty. The reply is read as a single T, not
        // a result list.
        var url = new Uri(_baseUrl + tableCacheEntry.EndPoint + "(" + id.ToString() + ")" + (string.IsNullOrEmpty(function) ? "" : "/" + function)).GetODataUri(filter: filter,
                                                                                                                                       top: top,
                                                                                                                                       skip: skip,
                                                                                                                                       orderby: orderby,
                                                                                                                                       expand: expand,
                                                                                                                                       select: select);
        return _httpClient.GetFromWebAppAsync<T>(url);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public async Task<TResponse> FunctionAsync<T, TResponse>(string name) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // Calls a function on the collection with no arguments, e.g. "/Employees/Name()", and
        // returns the Value of the function response envelope.
        var url = new Uri(_baseUrl + tableCacheEntry.EndPoint + "/" + name + "()");
        var response = await _httpClient.GetFromWebAppAsync<ODataFunctionResponse<TResponse>>(url);
        return response.Value;
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public async Task<TResponse> ObjectFunctionAsync<T, TResponse>(string name, string? queryParams = null) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // queryParams goes in verbatim after "()", so a query string must bring its own "?". The
        // reply is read directly as TResponse, with no envelope.
        var url = new Uri($"{_baseUrl}{tableCacheEntry.EndPoint}/{name}(){queryParams}");
        return await _httpClient.GetFromWebAppAsync<TResponse>(url);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public async Task<TResponse> FunctionAsync<T, TResponse>(string name, string parameters) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // parameters goes verbatim inside the parentheses: "key=1,other='x'" gives
        // "/Employees/Name(key=1,other='x')".
        var url = new Uri(_baseUrl + tableCacheEntry.EndPoint + "/" + name + "(" + parameters + ")");
        var response = await _httpClient.GetFromWebAppAsync<ODataFunctionResponse<TResponse>>(url);
        return response.Value;
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public async Task<TResponse> FunctionAsync<T, TResponse>(Guid id, string name) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // The key is a path segment here, "/Employees/<id>/Name()", not the parenthesized form
        // used by Get and Delete.
        var url = new Uri(_baseUrl + tableCacheEntry.EndPoint + "/" + id.ToString() + "/" + name + "()");
        var response = await _httpClient.GetFromWebAppAsync<ODataFunctionResponse<TResponse>>(url);
        return response.Value;
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public async Task<TResponse> FunctionAsync<T, TResponse>(Guid id, string name, string parameters) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // Same path shape as the overload above, with parameters inside the parentheses; the reply
        // is read directly as TResponse rather than taken from the Value of an envelope.
        var url = new Uri(_baseUrl + tableCacheEntry.EndPoint + "/" + id.ToString() + "/" + name + "(" + parameters + ")");
        return await _httpClient.GetFromWebAppAsync<TResponse>(url);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public async Task ActionAsync<T>(Guid id, string name) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // Posts with no body to "/Employees/<id>/Name".
        var url = new Uri(_baseUrl + tableCacheEntry.EndPoint + "/" + id.ToString() + "/" + name);
        // A status outside the success range throws WebAppRequestException, as the other calls do.
        using var response = await _httpClient.PostAsync(url, null);
        if (!response.IsSuccessStatusCode)
            throw new WebAppRequestException(response.StatusCode, await response.Content.ReadAsStringAsync());
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public Task<T> Post<T>(T record) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        var url = new Uri(_baseUrl + tableCacheEntry.EndPoint);
        // Posts the record to the collection endpoint and returns the reply read as T.
        return _httpClient.PostToWebAppAsync(url, record);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public Task<T2> Post<T1, T2>(T1 record, string endPoint)
    {
        // Skips the type cache: endPoint is a raw path added to the base URL, so it needs its own
        // leading "/".
        string url = _baseUrl + endPoint;
        return _httpClient.PostToWebAppAsync<T1, T2>(url, record);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public Task<T> Put<T>(T record) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        var url = new Uri(_baseUrl + tableCacheEntry.EndPoint + "(" + record.Id.ToString() + ")");
        // A fresh T built by UpdateCloner from the record is what gets sent, so the server
        // receives only what the cloner assigns.
        var clonedRecord = (T)tableCacheEntry.UpdateCloner(record);
        // The key is read from the clone, so the cloner has to copy Id for the URL to address the
        // record.
        return _httpClient.PutToWebAppAsync(_baseUrl + tableCacheEntry.EndPoint + "(" + clonedRecord.Id.ToString() + ")", clonedRecord);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public Task Delete<T>(T record) where T : BaseTable
    {
        // Only the record's Id is used.
        return Delete<T>(record.Id);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public async Task Delete<T>(Guid id) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // Sends a DELETE to "/Employees(<id>)".
        var url = new Uri(_baseUrl + tableCacheEntry.EndPoint + "(" + id.ToString() + ")");
        await _httpClient.DeleteFromWebAppAsync(url);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public async Task DeleteFromView<T>(Guid id) where T : BaseView
    {
        var viewCacheEntry = GetViewCacheEntry<T>();
        // Same as Delete by key, but the endpoint comes from the view's ControllerName.
        var url = new Uri(_baseUrl + viewCacheEntry.EndPoint + "(" + id.ToString() + ")");
        await _httpClient.DeleteFromWebAppAsync(url);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public void Export<T>(string format = "text/csv", Query? query = null) where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // The MIME type is mapped to a file extension and URL-encoded into the function argument,
        // giving ".../export(format='csv')" when text/csv maps to csv.
        var url = _baseUrl + tableCacheEntry.EndPoint + "/export(format='" + System.Web.HttpUtility.UrlEncode(FileContentTypes.GetFileExtensionFromContentType(format)) + "')";

        if (query != null)
        {
            // Paging is cleared on the caller's Query object itself, so its Skip and Top stay null
            // after the call. The export then covers every row the filter matches rather than one
            // page.
            query.Skip = null;
            query.Top = null;

            // A case-sensitive replace turns $orderBy into $orderby in the URL that Query.ToUrl
            // builds.
            url = query.ToUrl(url).Replace("$orderBy", "$orderby", StringComparison.Ordinal);
        }

        // forceLoad true makes the browser request the URL as a full page load rather than through
        // Blazor's client-side router.
        navigationManager.NavigateTo(url, true);
    }

    [ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
    public string GetImportUrl<T>() where T : BaseTable
    {
        var tableCacheEntry = GetTableCacheEntry<T>();
        // Only builds the URL, e.g. base + "/Employees/import"; no request is made.
        return _baseUrl + tableCacheEntry.EndPoint + "/import";
    }
}
