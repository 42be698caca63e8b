/*
 * Pairs a group id and a subgroup id with that subgroup's fields, which start as an empty list.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Request.Tables;

namespace Hrm.Shared.Request.Models;

public record RequestFormFieldSubGroup
{
    public Guid GroupId { get; set; }

    public Guid SubGroupId { get; set; }

    [JsonColumnIndex("FieldId")]
    public List<FormFieldSubGroupField> Fields { get; set; } = [];
}
