/*
 * Defines a sickness reason entity marked as an OData table and derived from BaseTable, identified
 * by a required id of up to 30 characters that a unique index keeps distinct.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(SicknessReasonId), IsUnique = true)]
public record SicknessReason : BaseTable
{
    [Required]
    [MaxLength(30)]
    [Label("SicknessReason")]
    public required string SicknessReasonId { get; set; }
    
    [MaxLength(60)]
    public string? Description { get; set; }
    
    public bool IsDefault { get; set; }
}
