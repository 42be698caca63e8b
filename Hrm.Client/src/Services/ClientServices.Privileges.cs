using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Privileges;

namespace Hrm.Client.Services;

public partial class ClientServices
{
    /// <summary>
    /// Get a user's Privilege for an OData table by its class name. The entries of every privilege
    /// set the user holds are merged as PrivilegeExtensions.Combine merges them: Deny wins, else the
    /// highest right. A table no set names gives NotSet.
    /// </summary>
    public PrivilegeCrud GetODataPrivilege(string tableName)
    {
        return UserPrivileges()
            .SelectMany(privilege => privilege.OdataTables ?? [])
            .Where(entry => string.Equals(entry.Key, tableName, StringComparison.OrdinalIgnoreCase))
            .Aggregate(PrivilegeCrud.NotSet, (merged, entry) => merged == PrivilegeCrud.Deny || entry.Value == PrivilegeCrud.Deny ? PrivilegeCrud.Deny : merged >= entry.Value ? merged : entry.Value);
    }

    /// <summary>
    /// Get a user's Privilege for a menu item by its name, merged over every privilege set the user
    /// holds as GetODataPrivilege merges table rights.
    /// </summary>
    public PrivilegeValue GetMenuPrivilege(string menuName)
    {
        return UserPrivileges()
            .SelectMany(privilege => privilege.MenuItems ?? [])
            .Where(entry => string.Equals(entry.Key, menuName, StringComparison.OrdinalIgnoreCase))
            .Aggregate(PrivilegeValue.NotSet, (merged, entry) => merged == PrivilegeValue.Deny || entry.Value == PrivilegeValue.Deny ? PrivilegeValue.Deny : merged >= entry.Value ? merged : entry.Value);
    }

    /// <summary>
    /// The privilege objects of the user's privilege sets; none when no user is loaded.
    /// </summary>
    private IEnumerable<PrivilegeBase> UserPrivileges()
    {
        return ApplicationModel?.UserModel?.PrivilegeSet?.Values.Select(setting => setting.Privilege).OfType<PrivilegeBase>() ?? [];
    }
}
