/*
 * Entity for timesheet tasks, identified by TaskId, ShortName and Name, each with its own unique
 * index, plus an Active flag.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
[Index(nameof(ShortName), IsUnique = true)]
[Index(nameof(TaskId), IsUnique = true)]
public record TimesheetTask : BaseTable
{
    /// <summary>
    /// The required keyword forces initializers to set it, and [Required] also rejects empty
    /// strings during validation.
    /// </summary>
    [Required]
    [MaxLength(20)]
    public required string TaskId { get; set; }

    [Required]
    [MaxLength(20)]
    public required string ShortName { get; set; }

    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }

    public bool Active { get; set; }
}
