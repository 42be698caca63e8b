/*
 * A task template has a unique name, an active flag, shared settings and an ordered list of
 * template lines. The constructor sets Settings and TaskTemplateLines to fresh objects, so a new
 * template never starts with either one null.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Enums;
using Microsoft.EntityFrameworkCore;


namespace Hrm.Shared.Organization.Tables;

[Index(nameof(Name), IsUnique = true)]
[ODataTable]
public record TaskTemplate : BaseTable
{
    [Required]
    [MaxLength(60)]
    public required string Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }
    
    [JsonColumn]
    public TaskTemplateSetting Settings { get; set; }
    
    [Label("Active")]
    public bool IsActive { get; set; }

    [JsonColumn]
    public List<TaskTemplateLine> TaskTemplateLines { get; set; }
    
    public TaskTemplate() {
        Settings = new TaskTemplateSetting();
        TaskTemplateLines = new List<TaskTemplateLine>();
    }
}
