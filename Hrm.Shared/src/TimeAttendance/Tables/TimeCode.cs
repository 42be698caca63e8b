/*
 * Lookup entity for time codes: a required name of up to 60 characters that must be unique across
 * rows, plus an optional description.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record TimeCode : BaseTable
{
    [Required]
    [MaxLength(60)]
    public string Name { get; set; } = null!;

    [MaxLength(256)]
    public string? Description { get; set; }
}
