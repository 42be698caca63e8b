/*
 * Groups a user's record with display data, privileges, menus, settings, roles, dashboards and an
 * optional worker object into one record.
 */
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using System.Collections.Generic;

namespace Hrm.Shared.App.Models;

public record UserObject
{
    public User User { get; set; }
    public string UserName { get; set; } //bigint with 0 is legitimate, use string to avoid confusion
    public string UserImage { get; set; }
    public string DisplayName { get; set; }
    /// <summary>
    /// Holds at most one PrivilegeSetting per PrivilegeType, because dictionary keys are unique.
    /// </summary>
    public IDictionary<PrivilegeType, PrivilegeSetting> PrivilegeSet { get; set; }
    public List<Menu> MenuSet { get; set; }
    public UserSettings UserSettings { get; set; }
    public UserRole[] UserRoleSet { get; set; }
    /// <summary>
    /// May be null, so callers must check it before use.
    /// </summary>
    public WorkerObject? WorkerObject { get; set; }
    public DashboardModel[] Dashboards { get; set; }
}
