// A stand-in for the product's web server (not the real one). It answers what Hrm.Client calls:
// GET /api/Application (the start-up model, computed from the "HrmServer" settings and labels.json)
// and OData under /odata (one entity set per Shared table, rows held in memory, a view function per
// [ODataView], export(format='csv')). Nothing is stored beyond the process.
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using Hrm.Shared;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Extensions;
using Hrm.Shared.App.Models;
using Hrm.Shared.App.Privileges;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Views;
using Microsoft.AspNetCore.OData.Extensions;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Query.Wrapper;
using Microsoft.OData;
using Microsoft.OData.Edm;
using Microsoft.OData.ModelBuilder;
using Microsoft.OData.UriParser;

var app = WebApplication.CreateBuilder(args).Build();
var json = new JsonSerializerOptions(JsonOptions.DefaultSerializerOptions);
var shared = typeof(BaseTable).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract).ToArray();

// Entity sets named as ODataService names them; views reached through a function of their table's set.
var tables = shared.Where(t => typeof(BaseTable).IsAssignableFrom(t) && t.GetCustomAttribute<ODataTableAttribute>() != null)
    .ToDictionary(t => t.GetCustomAttribute<ODataTableAttribute>()!.TableName ?? t.Name + "s", StringComparer.OrdinalIgnoreCase);
var views = shared.Where(t => typeof(BaseView).IsAssignableFrom(t) && t.GetCustomAttribute<ODataViewAttribute>()?.FunctionName != null)
    .ToDictionary(t => (t.GetCustomAttribute<ODataViewAttribute>()!.ControllerName.ToLowerInvariant(), t.GetCustomAttribute<ODataViewAttribute>()!.FunctionName!.ToLowerInvariant()));
var rows = tables.Keys.ToDictionary(k => k, _ => new List<BaseTable>(), StringComparer.OrdinalIgnoreCase);

// The EDM model serves the query options only ($filter, $orderby, $top, $skip, $count, $select).
var builder = new ODataConventionModelBuilder();
foreach (var (name, type) in tables) builder.AddEntitySet(name, builder.AddEntityType(type));
foreach (var type in views.Values) builder.AddEntitySet("View_" + type.Name, builder.AddEntityType(type));
var model = builder.GetEdmModel();

app.MapGet("/api/Application", () => Results.Json(ApplicationModelFromSettings(), json));
app.MapMethods("/odata/{**path}", ["GET", "POST", "PUT", "DELETE"], async (HttpContext http) =>
{
    var m = Regex.Match(http.Request.Path.Value!, @"^/odata/(?<set>\w+)(?:\((?<key>[^)]*)\))?(?:/(?<fn>\w+)\((?<args>[^)]*)\))?$");
    if (!m.Success || !tables.TryGetValue(m.Groups["set"].Value, out var type)) return Error(404, "No such entity set.");
    var (name, set, method, now) = (tables.First(t => t.Value == type).Key, rows[m.Groups["set"].Value], http.Request.Method, DateTimeOffset.UtcNow);
    string key = m.Groups["key"].Value, fn = m.Groups["fn"].Value.ToLowerInvariant(), args = m.Groups["args"].Value.Replace(" ", "");
    var hasKey = m.Groups["key"].Success;
    if (hasKey && (fn != "" || !Guid.TryParse(key, out _))) return Error(404, "No such address.");
    var id = hasKey ? Guid.Parse(key) : Guid.Empty;

    if (method == "GET" && !hasKey)
        return fn == "" ? Query(http.Request, name, type, "#" + name, Snapshot(set), false)
            : fn == "export" ? args == "format='csv'" ? Query(http.Request, name, type, "", Snapshot(set), true) : Error(400, "Only format='csv' is exported.")
            : views.TryGetValue((name.ToLowerInvariant(), fn), out var view) && args == ""
                ? Query(http.Request, "View_" + view.Name, view, "#Collection(" + view.FullName + ")", Snapshot(set).Select(r => Project(r, view)), false)
                : Error(404, "No such function.");
    if (method == "POST" && !hasKey && fn == "")
    {
        var (row, error) = await ReadRow(http.Request, type);
        if (row == null) return error!;
        lock (set)
        {
            if (row.Id == Guid.Empty) row.Id = Guid.NewGuid();
            if (set.Any(r => r.Id == row.Id)) return Error(409, $"A row with Id {row.Id} exists.");
            row.CreatedDateTime = row.UpdatedDateTime = now;
            set.Add(row);
        }
        return Results.Json((object)row, json, statusCode: 201);
    }
    if (!hasKey || method == "POST") return Error(405, "Not served.");
    if (method == "GET") lock (set) return set.Find(r => r.Id == id) is { } found ? Results.Json((object)found, json) : Error(404, $"No row with Id {key}.");
    if (method == "DELETE") lock (set) return set.RemoveAll(r => r.Id == id) > 0 ? Results.NoContent() : Error(404, $"No row with Id {key}.");
    var (stored, invalid) = await ReadRow(http.Request, type);
    if (stored == null) return invalid!;
    lock (set)
    {
        var index = set.FindIndex(r => r.Id == id);
        if (index < 0) return Error(404, $"No row with Id {key}.");
        (stored.Id, stored.CreatedDateTime, stored.UpdatedDateTime) = (id, set[index].CreatedDateTime, now);
        set[index] = stored;
    }
    return http.Request.Headers["Prefer"].ToString().Contains("return=representation") ? Results.Json((object)stored, json) : Results.NoContent();
});
app.Run();

ApplicationModel ApplicationModelFromSettings()
{
    var settings = app.Configuration.GetSection("HrmServer");
    var roles = settings.GetSection("Roles").Get<string[]>() ?? [];
    var adminRoles = settings.GetSection("AdminRoles").Get<string[]>() ?? [];
    var language = settings["LanguageId"] ?? "en-US";
    var privileges = new Dictionary<PrivilegeType, PrivilegeSetting>();
    // A role takes the defaults of each privilege class whose PrivilegeType attribute names it.
    foreach (var (privilegeType, privilegeClass) in PrivilegeExtensions.PrivilegeMap)
        foreach (var role in roles.Intersect(privilegeClass.GetCustomAttribute<PrivilegeTypeAttribute>()!.RoleNames))
        {
            var privilege = (PrivilegeBase)Activator.CreateInstance(privilegeClass)!;
            privilege.SetDefaults(role);
            var setting = new PrivilegeSetting(privilegeType, privilege);
            privileges[privilegeType] = privileges.TryGetValue(privilegeType, out var held) ? held.Combine(setting) : setting;
        }
    foreach (var setting in privileges.Values) setting.SetAccessLevel();
    var user = new User { Id = NameId("user:" + settings["UserName"]), UserName = settings["UserName"], DisplayName = settings["DisplayName"] };
    var labelFile = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(
        File.ReadAllText(Path.Combine(app.Environment.ContentRootPath, "labels.json")))!;
    return new ApplicationModel
    {
        IsAuthenticated = true,
        LanguageId = language,
        Labels = labelFile.GetValueOrDefault(language) ?? [],
        DefaultFormView = settings.GetValue("DefaultFormView", EnvironmentSettings.Variant.Text),
        IntegrationEntities = settings.GetSection("IntegrationEntities").Get<string[]>() ?? [],
        NumberSequenceConfigurationList = shared.Where(t => t.GetCustomAttribute<ApplyNumberSequenceAttribute>() != null)
            .ToDictionary(t => t.Name, t => t.GetCustomAttribute<ApplyNumberSequenceAttribute>()!.PropertyNames),
        UserModel = new UserObject
        {
            User = user,
            UserName = user.UserName!,
            DisplayName = user.DisplayName!,
            PrivilegeSet = privileges,
            UserRoleSet = [.. roles.Select(role => new UserRole
            {
                Id = NameId("userrole:" + role), UserId = user.Id, RoleId = NameId("role:" + role),
                Role = new Role { Id = NameId("role:" + role), RoleName = role, Description = role, RoleSettings = { IsAdminRole = adminRoles.Contains(role, StringComparer.OrdinalIgnoreCase) } },
            })],
        },
    };
}

// Applies the request's query options to the rows; the collection as OData JSON, or as CSV.
IResult Query(HttpRequest request, string entitySet, Type type, string context, IEnumerable<object> source, bool csv)
{
    var array = Array.CreateInstance(type, source.Count());
    source.ToArray().CopyTo(array, 0);
    try
    {
        var path = new ODataPath(new EntitySetSegment(model.EntityContainer.FindEntitySet(entitySet)));
        var options = new ODataQueryOptions(new ODataQueryContext(model, type, path), request);
        var result = options.ApplyTo(array.AsQueryable(), new ODataQuerySettings { HandleNullPropagation = HandleNullPropagationOption.True })
            .Cast<object>().AsEnumerable().Select(r => r is ISelectExpandWrapper w ? Columns(w.ToDictionary()) : r).ToList();
        if (csv) return Results.Text(Csv(result), "text/csv");
        var body = new Dictionary<string, object?> { ["@odata.context"] = $"{request.Scheme}://{request.Host}/odata/$metadata{context}" };
        if (request.ODataFeature().TotalCount is long count) body["@odata.count"] = count;
        body["value"] = result;
        return Results.Json(body, json);
    }
    catch (Exception e) when (e is ODataException or ArgumentException or InvalidOperationException)
    {
        return Error(400, e.Message);
    }
}

string Csv(List<object> result)
{
    var records = result.Select(r => r as Dictionary<string, object?> ?? Columns(r.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
        .Where(p => p.GetIndexParameters().Length == 0 && IsColumn(p.PropertyType)).ToDictionary(p => p.Name, p => p.GetValue(r)))).ToList();
    var header = records.SelectMany(r => r.Keys).Distinct().ToList();
    static string Cell(object? v) => v is null ? "" : "\"" + Convert.ToString(v is DateTimeOffset d ? d.ToString("o") : v, CultureInfo.InvariantCulture)!.Replace("\"", "\"\"") + "\"";
    return string.Join("\r\n", records.Select(r => string.Join(",", header.Select(h => Cell(r.GetValueOrDefault(h)))))
        .Prepend(string.Join(",", header.Select(Cell)))) + "\r\n";
}

Dictionary<string, object?> Columns(IDictionary<string, object?> values) => values.ToDictionary(v => json.PropertyNamingPolicy!.ConvertName(v.Key), v => v.Value);

static bool IsColumn(Type t) => (Nullable.GetUnderlyingType(t) ?? t) is var u && (u.IsPrimitive || u.IsEnum || u == typeof(string) || u == typeof(decimal) || u == typeof(Guid) || u == typeof(DateTimeOffset) || u == typeof(DateTime) || u == typeof(DateOnly) || u == typeof(TimeOnly) || u == typeof(TimeSpan));

object[] Snapshot(List<BaseTable> set) { lock (set) return [.. set]; }

// A view row: the table row's properties copied to the view's properties of the same name.
static object Project(object row, Type view)
{
    var target = Activator.CreateInstance(view)!;
    foreach (var p in view.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite))
        if (row.GetType().GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance) is { CanRead: true } source && p.PropertyType.IsAssignableFrom(source.PropertyType))
            p.SetValue(target, source.GetValue(row));
    return target;
}

async Task<(BaseTable?, IResult?)> ReadRow(HttpRequest request, Type type)
{
    BaseTable? row;
    try { row = (BaseTable?)await JsonSerializer.DeserializeAsync(request.Body, type, json); }
    catch (Exception e) when (e is JsonException or NotSupportedException) { return (null, Error(400, e.Message)); }
    if (row == null) return (null, Error(400, "The body holds no row."));
    var errors = new List<ValidationResult>();
    return Validator.TryValidateObject(row, new ValidationContext(row), errors, true)
        ? (row, null) : (null, Error(400, string.Join(" ", errors.Select(e => e.ErrorMessage))));
}

static IResult Error(int status, string message) => Results.Json(new { error = new { code = status.ToString(), message } }, statusCode: status);

static Guid NameId(string name) => new(MD5.HashData(Encoding.UTF8.GetBytes(name)));

public partial class Program { }
