/*
 * Owned records for a group's sub-groups. Each sub-group has a data-source action, field values
 * keyed by FieldId, and a result id or message. The setting holds optional field id lists and
 * optional Min and Max bounds.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Request.Tables;

[Owned]
public record FormFieldSubGroup
{
    public Guid SubGroupId { get; set; }
    
    public DataSourceTableAction DataSourceTableAction { get; set; }
    
    [JsonColumnIndex("FieldId")]
    public List<FormFieldSubGroupField> FormFields { get; set; } = [];
    
    public Guid? ResultResponseId { get; set; }
    
    [Label("Message")] 
    public string? ErrorResult { get; set; }
}

[Owned]
public record FormFieldSubGroupField
{
    public Guid FieldId { get; set; }
    /// <summary>
    /// Created empty, so each new field entry already has a value object.
    /// </summary>
    public FormFieldValue FormFieldValue { get; set; } = new ();
}

[Owned]
public record FormFieldSubGroupSetting
{
    [Label("UniqueKeyFields")]
    public List<Guid>? UniqueFieldIds { get; set; }
    
    [Label("TableViewFields")]
    public List<Guid>? TableViewFieldIds { get; set; }

    public int? Min { get; set; }
    public int? Max { get; set; }
}
