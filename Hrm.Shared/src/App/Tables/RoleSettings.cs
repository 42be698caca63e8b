using System;
using System.Collections.Generic;
using Hrm.Shared.App.Enums;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables;

public class RoleSettings
{
    /// <summary>
    /// Hold Administrator access
    /// </summary>
    public bool IsAdminRole { get; set; }

    /// <summary>
    /// The Default assigned role
    /// </summary>
    public bool IsDefaultRole { get; set; }

    /// <summary>
    /// Define the Unit of access details being allowed.
    /// </summary>
    [Editable(false)]
    public AccessLevel AccessLevel { get; set; }

    /// <summary>
    /// Starts empty rather than null, so callers can add ids directly.
    /// </summary>
    public List<Guid> DashboardSetups { get; set; } = new();
}
