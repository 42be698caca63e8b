/*
 * Defines a sickness code entity keyed by a unique id of up to 30 characters. It can point to two
 * task templates, one for sickness and one for return to work. Its notification options are stored
 * as a JSON list of SickCodeOption entries indexed by OptionId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.Request.Attributes;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(SicknessCodeId), IsUnique = true)]
public record SicknessCode : BaseTable
{
    [Required]
    [MaxLength(30)]
    [Label("SicknessCode")]
    public required string SicknessCodeId { get; set; }
    
    [MaxLength(60)]
    public string? Description { get; set; }
    
    public bool ExcludeFromReport { get; set; }

    [Label("CloseOnRecoveryNotice")]
    public bool NoAutomaticCloseOnRecoveryNotice { get; set; }
    
    [Label("SicknessTasks")]
    [CustomFormLookup(typeof(TaskTemplate), nameof(TaskTemplate.Name), nameof(TaskTemplate.Description))]
    public Guid? SicknessTaskTemplateId { get; set; }
    
    /// <summary>
    /// Restrict means a TaskTemplate cannot be deleted while a code still references it.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual TaskTemplate? SicknessTaskTemplate { get; set; }

    [Label("ReturnToWorkTasks")]
    [CustomFormLookup(typeof(TaskTemplate), nameof(TaskTemplate.Name), nameof(TaskTemplate.Description))]
    public Guid? ReturnTaskTemplateId { get; set; }
    
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual TaskTemplate? ReturnTaskTemplate { get; set; }
    
    public bool IsDefault { get; set; }
    
    [JsonColumn]
    [JsonColumnIndex(nameof(SickCodeOption.OptionId))]
    [Label("NotificationDates")]
    public List<SickCodeOption> SickCodeOptions { get; set; } = [];
}
