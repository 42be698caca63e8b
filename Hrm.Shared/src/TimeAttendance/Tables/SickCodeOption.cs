/*
 * Describes one notification option that SicknessCode keeps in a JSON column rather than as a
 * table, pairing a unit and amount with a task template reference.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.TimeAttendance.Enums;

namespace Hrm.Shared.TimeAttendance.Tables;

public record SickCodeOption
{
    public Guid OptionId { get; set; }
    
    public SicknessUnit Unit { get; set; }
    
    /// <summary>
    /// Validation rejects amounts outside 1 to 500 inclusive.
    /// </summary>
    [Range(1, 500)]
    public int Amount { get; set; }
    
    public Guid TaskTemplateId { get; set; }
    
    [Required]
    [Label("TaskTemplate")]
    public string Name { get; set; } = null!;
}
