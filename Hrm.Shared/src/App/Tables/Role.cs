/*
 * Defines the role table: a required, unique RoleName of up to 120 characters, a required
 * description, RoleSettings as a JSON column that starts empty, and links to users and privileges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[ODataTable(null)]
[Index(nameof(RoleName), IsUnique = true)]
public record Role : BaseTable
{
    [Required]
    [MaxLength(120)]
    public string RoleName { get; set; }
    [Required]
    public string Description { get; set; }
    [JsonColumn]
    public RoleSettings RoleSettings { get; set; } = new();
    public virtual ICollection<UserRole> UserRoles { get; set; }
    public virtual ICollection<RolePrivilege> RolePrivileges { get; set; }
}
