/*
 * Carries one changed record, its runtime type, the kind of change, and each changed field's
 * previous and current value.
 */
using System.Collections.Generic;
using Hrm.Shared.Interfaces;

namespace Hrm.Shared.App.Models;

public struct FieldChange
{
    public string Field { get; set; }
    public object? Previous { get; set; }
    public object? Current { get; set; }
}

public class DataverseChangePayload
{
    public IDataverseTable Record { get; set; }
    public Type RecordType { get; set; }
    public ChangePayloadType Type { get; set; }
    public List<FieldChange> FieldChanges { get; set; }
}
