/*
 * Defines a guide template entity marked for OData, with a unique name, a title, content and an
 * optional link to a message template. Its contact, task, resource, activity and legal-entity
 * lists are each marked as JSON columns. GetAssignLegalEntities turns the legal entity list into
 * one display string.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Boarding.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record GuideTemplate : BaseTable
{
    [Required]
    [MaxLength(50)]
    public string Name { get; set; } = default!;

    [MaxLength(255)]
    [Label(nameof(CreatedBy))]
    public string CreatedByName { get; set; } = default!;

    public Guid? MessageTemplateId { get; set; }

    /// <summary>
    /// When the referenced message template is deleted, MessageTemplateId is set to null and this
    /// template is kept.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.SetNull)]
    public virtual MessageTemplate? MessageTemplate { get; set; }

    [MaxLength(60)]
    public string Title { get; set; } = default!;

    public string Content { get; set; } = default!;

    [JsonColumn]
    public List<GuideTemplateContact>? Contacts { get; set; } = new List<GuideTemplateContact>();

    /// <summary>
    /// Unlike Contacts, Activities and LegalEntities, this list and TemplateResources start as
    /// null.
    /// </summary>
    [JsonColumn]
    public List<GuideTaskTemplate>? TaskTemplates { get; set; }

    [JsonColumn]
    public List<GuideTemplateResource>? TemplateResources { get; set; }

    [JsonColumn]
    public List<GuideTemplateActivity> Activities { get; set; } = new List<GuideTemplateActivity>();

    [JsonColumn]
    public List<GuideTemplateLegalEntity> LegalEntities { get; set; } = new();

    /// <summary>
    /// Joins the legal entity codes in list order: codes A and B give "A, B", and an empty list
    /// gives an empty string.
    /// </summary>
    public string GetAssignLegalEntities(string joinWith = ", ")
    {
        return string.Join(joinWith, LegalEntities.Select(x => x.LegalEntityCode).ToArray());
    }
}
