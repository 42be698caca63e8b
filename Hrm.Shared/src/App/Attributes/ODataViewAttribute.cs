using System.Reflection;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// Publishes a view through the entity set of the table it reads. FunctionName is the function
/// that returns the view's rows; null means the view has none.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class ODataViewAttribute(Type tableType, string? functionName = null, string? controllerName = null) : Attribute
{
    public Type TableType { get; set; } = tableType;
    public string? FunctionName { get; set; } = functionName;

    /// <summary>
    /// The endpoint of the table type, named as its ODataTableAttribute names it.
    /// </summary>
    public string ControllerName => controllerName ?? this.TableType.GetCustomAttribute<ODataTableAttribute>()?.TableName ?? this.TableType.Name + "s";
}
