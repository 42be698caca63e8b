namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Maps a bool to a Dataverse choice column: yValue stands for true and nValue for false.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class DataverseMapEnumToBoolAttribute : Attribute
{
    public DataverseMapEnumToBoolAttribute(string? dataverseName = null, int yValue = 200000001, int nValue = 200000000)
    {
        this.DataverseName = dataverseName;
        this.YValue = yValue;
        this.NValue = nValue;
    }

    public DataverseMapEnumToBoolAttribute(int trueValue, int falseValue)
        : this(null, trueValue, falseValue)
    {
    }

    public string? DataverseName { get; set; }
    public int YValue { get; set; }
    public int NValue { get; set; }
}
