/*
 * Describes a group of form fields as an EF Core owned type, which has no identity apart from its
 * owner. A group carries its fields, an optional parent id, data-source settings with result
 * details, and its sub-groups.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Request.Tables;

[Owned]
public record FormFieldGroup
{
    public Guid GroupId { get; set; }
    
    [Required]
    [MaxLength(30)]
    public string Name { get; set; }

    [Label("ColumnWidth")]
    public RowColumn RowColumn { get; set; }
    
    [Label("DataSourceTableType")]
    public DataSourceTableType DataSourceTableType { get; set; }
    
    [MaxLength(50)]
    [Label("DataSource")]
    public string? DataSourceTable { get; set; }

    public Guid? ParentFormFieldGroupId { get; set; }

    public int Sequence { get; set; }

    /// <summary>
    /// This is used when taking data from DataSourceTable, \n
    /// this specify what kind of action that will be performed in the DataSourceTableType
    /// </summary>
    public DataSourceTableAction DataSourceTableAction { get; set; }
        
    public Guid? ResultResponseId { get; set; }
    public string? ErrorResult { get; set; }
        
    
    /// <summary>
    /// Starts as an empty list, so a newly created group has no null field list.
    /// </summary>
    public List<FormField> FormFields { get; set; } = [];
    public bool AllowMultiple { get; set; } = false;
    public FormFieldSubGroupSetting? SubGroupSetting { get; set; }

    /// <summary>
    /// The index attribute names SubGroupId, which is the key property of each sub-group record.
    /// </summary>
    [JsonColumnIndex("SubGroupId")]
    public List<FormFieldSubGroup> FormFieldSubGroups { get; set; } = [];
}
