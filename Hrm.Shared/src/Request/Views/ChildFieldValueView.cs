/*
 * Record pairing a Guid id with an optional FormFieldValue.
 */
using Hrm.Shared.Request.Tables;

namespace Hrm.Shared.Request.Views
{
    public record ChildFieldValueView
    {
        public Guid Id { get; set; }
        public FormFieldValue? Value { get; set; }
    }
}
