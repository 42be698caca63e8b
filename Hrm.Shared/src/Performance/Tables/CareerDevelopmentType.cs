using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Performance.Tables;

/*
 A career development identifies a training, Cross Training, an experience or formal education to support the
career goals of an individual or group.

Examples:

    Leadership Training
    Effective Interviewing
    Earn a Master's Degree
    Experience in other Functional or Operational Units
 */

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record CareerDevelopmentType : BaseTable
{
    /// <summary>
    /// The unique index on Name makes the database reject a second type with the same name.
    /// </summary>
    [Required]
    [MaxLength( 50 )]
    public string? Name { get; set; }

    [MaxLength( 256 )]
    public string? Description { get; set; }

    /// <summary>
    /// The user sees this flag labelled "Active", and true means active.
    /// </summary>
    [Label( "Active" )]
    public bool RecordStatus { get; set; }
}
