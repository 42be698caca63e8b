/*
 * Defines the privilege table: a required, unique PrivilegeName of up to 120 characters, a
 * required description, a PrivilegeSetting JSON column that starts empty, and role links.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[ODataTable(null)]
[Index(nameof(PrivilegeName), IsUnique = true)]
public record Privilege : BaseTable
{
    [Required]
    [MaxLength(120)]
    public string PrivilegeName { get; set; }
    [Required]
    public string Description { get; set; }
    [JsonColumn]
    public PrivilegeSetting PrivilegeSetting { get; set; } = new();
    public virtual ICollection<RolePrivilege> RolePrivileges { get; set; }
}
