using System.Linq.Expressions;
using System.Reflection;
using Hrm.Client.Extensions;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Extensions;
using Hrm.Shared.App.Models;
using Hrm.Shared.App.Tables;
using Radzen;

namespace Hrm.Client.Services;

public partial class ClientServices : IDisposable
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ClientServices(HttpClient httpClient)
    {
        // Label keys are matched without regard to case, so "FirstName" and "firstname" find the
        // same entry.
        LabelDictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        HttpClient = httpClient;
        ApplicationModel = new ApplicationModel();
    }

    /// <summary>
    /// The HttpClient
    /// </summary>
    public HttpClient HttpClient { get; }

    /// <summary>
    /// The ApplicationModel, containing the user's info and privileges
    /// </summary>
    public ApplicationModel ApplicationModel { get; private set; }

    public Dictionary<string, string> LabelDictionary { get; set; }

    /// <summary>
    /// Returns true if the ClientServices have been initialized
    /// </summary>
    private bool IsInitialized;

    /// <summary>
    /// Must be called when setting up ClientServices
    /// </summary>
    public async Task InitializeAsync(bool loadLabels = true)
    {
        // Get the current user's application model
        ApplicationModel = await HttpClient.GetFromWebAppAsync<ApplicationModel>("/api/Application");
        // Set before labels load so that the LoadLabelsAsync call below does not start a second
        // initialization.
        IsInitialized = true;

        // Load the application labels
        if (loadLabels && ApplicationModel != null)
        {
            // When loadLabels is false, LabelDictionary keeps whatever it already held, empty on
            // first use.
            await LoadLabelsAsync(ApplicationModel.Labels);
        }

        // Static hook: the latest initialized instance serves every caller of AttributeExtensions.
        AttributeExtensions.ClientServices = this;

        // Set the static constant labels
        Hrm.Client.ConstantData.ConstantLabels.SetLabelValues(this);
    }

    /// <summary>
    /// Reload the application model for the current user
    /// </summary>
    public async Task ReloadApplicationModelAsync()
    {
        // If the server returns null, ApplicationModel becomes null and the old labels remain in
        // place.
        ApplicationModel = await HttpClient.GetFromWebAppAsync<ApplicationModel>("/api/Application");
        if (ApplicationModel != null)
        {
            await LoadLabelsAsync(ApplicationModel.Labels);
        }
    }

    /// <summary>
    /// Load the labels for the current user interface language
    /// </summary>
    public async Task LoadLabelsAsync(Dictionary<string, string> labels)
    {
        // A call made before initialization fetches the application model first, without labels,
        // and then applies the labels passed in.
        if (!IsInitialized)
        {
            await InitializeAsync(false);
        }

        // Load the users labels for the selected language
        LabelDictionary = new Dictionary<string, string>(labels, StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Get a Label from the Label Dictionary, where T is the property class. Use this when the property name is known.
    /// </summary>
    public string Labels<T>(string fieldName) => Labels(GetLabelName<T>(fieldName));

    /// <summary>
    /// Resolves the key to look up: the property's LabelAttribute name, else the field name. When
    /// the full name is not a key but its last dotted part is, e.g. "Address.City" with "City"
    /// present, "City" wins over the attribute name.
    /// </summary>
    private string GetLabelName<T>(string fieldName)
    {
        // Get field custom label attribute
        string labelName = typeof(T).GetProperty(fieldName)?.GetCustomAttribute<LabelAttribute>()?.LabelName ?? fieldName ?? "";

        if (!LabelDictionary.ContainsKey(fieldName ?? ""))
        {
            if (LabelDictionary.ContainsKey(fieldName!.Split('.').Last() ?? ""))
            {
                labelName = fieldName!.Split('.').Last() ?? "";
            }
        }

        return labelName;
    }

    /// <summary>
    /// Throws if a reload has left ApplicationModel null.
    /// </summary>
    public Variant GetDefaultFormVariant() => (Variant)ApplicationModel.DefaultFormView;

    /// <summary>
    /// Get a Label from the Label Dictionary, where T is the property class. Use this when the property name is known.
    /// </summary>
    public string Labels<T>(string fieldName, params string[] args) => Labels(GetLabelName<T>(fieldName), args);

    /// <summary>
    /// Get a Label from the Label Dictionary, where T is the property class. Use this when the property must be derived from the class.
    /// </summary>
    public string Labels<T>(Expression<Func<T, object>> property) => Labels<T>(((property.Body as MemberExpression ?? ((UnaryExpression)property.Body).Operand as MemberExpression)?.Member)?.Name ?? "");

    /// <summary>
    /// Get a Label from the Label Dictionary
    /// </summary>
    public string Labels(string Key) => LabelDictionary.TryGetValue(Key, out string Lbl) ? Lbl : "@" + Key;

    /// <summary>
    /// Get a Label from the Label Dictionary, formatting arguments: e.g. Labels("Property", "Arg 1") => "xx {0} xx"
    /// </summary>
    public string Labels(string Key, params string[] args)
    {
        // A format string whose placeholders outnumber args, or are malformed, throws
        // FormatException; the "@Key" marker is returned instead.
        try
        {
            return string.Format(Labels(Key), args);
        }
        catch
        {
            return "@" + Key;
        }
    }

    /// <summary>
    /// Get a user's Privilege for a specific PrivilegeType
    /// </summary>
    public object GetPrivilege(PrivilegeType privilegeType)
    {
        // A missing user or privilege set yields a fresh default privilege object rather than
        // null.
        if (ApplicationModel?.UserModel?.PrivilegeSet == null)
        {
            return privilegeType.NewPrivilegeObject();
        }

        if (ApplicationModel!.UserModel!.PrivilegeSet.TryGetValue(privilegeType, out PrivilegeSetting? privilegeSetting))
        {
            return privilegeSetting.Privilege;
        }

        return privilegeType.NewPrivilegeObject();
    }

    /// <summary>
    /// Get the Privilege object for the specified Privilege Type based on the calling object type e.g.
    /// GetPrivilege<CjPrivilege>(). Useful for forms defined in the Shared project and used by an Admin and
    /// an Employee app.
    /// </summary>
    public T GetPrivilege<T>() => (T)GetPrivilege(typeof(T).GetPrivilegeType());

    /// <summary>
    /// Get a user's Privilege for the specified odata object
    /// </summary>
    public PrivilegeCrud GetODataPrivilege<T>()
    {
        return GetODataPrivilege(typeof(T).Name);
    }

    /// <summary>
    /// Get a user's Privilege for the specified Menu object
    /// </summary>
    public PrivilegeValue GetMenuPrivilege(MenuItem menuItem)
    {
        return GetMenuPrivilege(menuItem.Name);
    }

    /// <summary>
    /// Returns true if the user is an Admin user
    /// </summary>
    public bool IsAdmin()
    {
        if (ApplicationModel?.UserModel?.UserRoleSet != null)
        {
            // One role flagged as admin is enough; an empty role set gives false.
            return ApplicationModel.UserModel.UserRoleSet.Any(x => x.Role.RoleSettings.IsAdminRole);
        }
        return false;
    }

    /// <summary>
    /// Holds no resources; kept so derived classes can add clean-up.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        // Do not change this code. Put clean-up code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
}
