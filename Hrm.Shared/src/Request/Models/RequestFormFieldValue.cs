/*
 * Pairs a form field's id with its FormFieldValue.
 */
using Hrm.Shared.Request.Tables;

namespace Hrm.Shared.Request.Models;

public record RequestFormFieldValue
{
    public Guid FieldId { get; set; }

    public FormFieldValue Value { get; set; }
}
