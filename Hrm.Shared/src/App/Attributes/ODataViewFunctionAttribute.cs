namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The view function that an enum member (a page tab) reads its rows from.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class ODataViewFunctionAttribute(string functionName) : Attribute
{
    public string FunctionName { get; set; } = functionName;
}
