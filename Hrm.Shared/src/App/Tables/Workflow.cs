/*
 * Workflow row with a unique name, plus steps and data held in JsonColumn properties; two
 * JsonColumnIndex rules forbid steps sharing a StepId or a Name.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record Workflow: BaseTable
{
    /// <summary>
    /// Required with the unique index: each workflow needs a distinct name of at most 30
    /// characters.
    /// </summary>
    [MaxLength(30)]
    [Required]
    public string? Name { get; set; }
    
    [MaxLength(256)]
    public string? Description { get; set; }
    
    public bool RecordStatus { get; set; }

    [JsonColumn]
    [JsonColumnIndex(nameof(WorkflowStep.StepId)
        , ErrorMessage = "Workflow steps with duplicate key are not allowed!")]
    [JsonColumnIndex(nameof(WorkflowStep.Name)
        , ErrorMessage = "Workflow steps with duplicate name are not allowed!")]

    public List<WorkflowStep>? Steps { get; set; } = new();
    
    /// <summary>
    /// Starts as an empty object, not null.
    /// </summary>
    [JsonColumn]
    public WorkflowData? WorkflowData { get; set; } = new();
}
