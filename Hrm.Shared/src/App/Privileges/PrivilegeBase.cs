/*
 * Base for privilege classes: two case-insensitive maps, one of menu entries and one of table CRUD
 * levels, which each subclass's SetDefaults fills for a role name.
 */
using Hrm.Shared.App.Enums;
using System;
using System.Collections.Generic;

namespace Hrm.Shared.App.Privileges;

public abstract class PrivilegeBase
{
    public Dictionary<String, PrivilegeValue> MenuItems { get; set; } = new(StringComparer.OrdinalIgnoreCase);

    public Dictionary<String, PrivilegeCrud> OdataTables { get; set; } = new(StringComparer.OrdinalIgnoreCase);

    public abstract void SetDefaults(string roleName = "");
}
