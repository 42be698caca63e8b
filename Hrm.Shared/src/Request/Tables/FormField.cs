/*
 * Describes one field of a configurable form, which EF Core stores as an owned type inside its
 * owning entity. Its layout, data type, validation limits and prefill or write-back flags sit
 * beside one property object per field kind, a list of options and the entered value in
 * FormFieldValue. The field's FormFieldDataType decides which property object and which value slot
 * count. The nullable Guids link this field to other form fields for copying, prefilling or
 * prefiltering.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Request.Tables;

/// <summary>
/// Because the type is owned, it has no identity of its own and is persisted only as part of the
/// entity that contains it.
/// </summary>
[Owned]
public record FormField
{
    public Guid FieldId { get; set; }
    
    [Label("ColumnWidth")]
    public RowColumn RowColumn { get; set; }

    public FormFieldSourceType FormFieldSourceType { get; set; }
    
    [Label("FieldType")]
    public FormFieldDataType FormFieldDataType { get; set; }
    
    /// <summary>
    /// The property is nullable, but Required makes validation reject a missing label, and the
    /// label is capped at 60 characters.
    /// </summary>
    [Required]
    [MaxLength(60)]
    public string? Label { get; set; }
    
    [MaxLength(256)]
    public string? HoverInfo { get; set; }

    public bool IsRequired { get; set; }
    
    public bool IsReadonly { get; set; }
    
    [Label("PrefillWithCurrentData")]
    public bool AllowPrefill { get; set; }
    
    [Label("WriteContentAsUpdateToDatabase")]
    public bool AllowWriteToDatabase { get; set; }

    /// <summary>
    /// Every property object is created up front, so GetFieldValue can read flags such as
    /// AllowMultiChecked on a new field without null checks.
    /// </summary>
    public DropdownFieldProperties DropdownFieldProperties { get; set; } = new ();
    public TableDropdownFieldProperties TableDropdownFieldProperties { get; set; } = new ();
    public TextFieldProperties TextFieldProperties { get; set; } = new ();
    public AttachmentFieldProperties AttachmentFieldProperties { get; set; } = new ();
    public DatePickerProperties DatePickerProperties { get; set; } = new ();
    public CheckedFieldProperties CheckedFieldProperties { get; set; } = new ();
    public PickListFieldProperties PickListFieldProperties { get; set; } = new ();
    
    public List<FormFieldOption> FormFieldOptions { get; set; }  = new();

    [MaxLength(50)]
    public string? DataSourceTableField { get; set; }
    
    [MaxLength(50)]
    public string? ParentDataSourceTableField { get; set; }
    
    public Guid? CopyValueFromParentFormField { get; set; }
    public Guid? PrefillValueFromParentFormField { get; set; }
    /// <summary>
    /// Filters the options available (only works for dropdown and table dropdown)
    /// </summary>
    public Guid? PrefilterValueFromParentFormField { get; set; }
    /// <summary>
    /// Which member of this value is meaningful depends on FormFieldDataType, as resolved by
    /// FormFieldValue.GetFieldValue.
    /// </summary>
    public FormFieldValue FormFieldValue { get; set; } = new ();
}
