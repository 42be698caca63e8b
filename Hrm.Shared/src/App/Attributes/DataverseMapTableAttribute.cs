/*
 * Links a foreign-key property to a Dataverse lookup column and the table type that column points
 * at. Two constructors fill different groups of settings: one sets what happens when the related
 * record is missing, the other an optional key property and Dataverse key name.
 */
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Maps a foreign key to a Dataverse lookup column of the related table.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class DataverseMapTableAttribute : Attribute
{
    /// <summary>
    /// KeyProperty and DataverseKeyName stay null with this constructor.
    /// </summary>
    public DataverseMapTableAttribute(string dataverseName, Type tableType, MissingRelatedRecordBehavior onMissingRelatedRecord)
    {
        this.DataverseName = dataverseName;
        this.TableType = tableType;
        this.OnMissingRelatedRecord = onMissingRelatedRecord;
    }

    /// <summary>
    /// OnMissingRelatedRecord keeps its default, zero, with this constructor.
    /// </summary>
    public DataverseMapTableAttribute(string dataverseName, Type tableType, string? keyProperty = null, string? dataverseKeyName = null)
    {
        this.DataverseName = dataverseName;
        this.TableType = tableType;
        this.KeyProperty = keyProperty;
        this.DataverseKeyName = dataverseKeyName;
    }

    public string DataverseName { get; set; }
    public Type TableType { get; set; }
    public string? KeyProperty { get; set; }
    public string? DataverseKeyName { get; set; }
    public MissingRelatedRecordBehavior OnMissingRelatedRecord { get; set; }
}
