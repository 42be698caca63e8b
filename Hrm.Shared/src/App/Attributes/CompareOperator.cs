namespace Hrm.Shared.App.Attributes;

/// <summary>
/// How CompareWithAttribute relates a property to the one it names.
/// </summary>
public enum CompareOperator
{
    NotEqual,
    LessThan,
    LessThanEqual,
    GreaterThan,
    GreaterThanEqual
}
