using System.Linq.Expressions;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.App.Utils;

public static class ExpressionUtils
{
    /// <summary>
    /// One assignment target.P = source.P for each public property of the type that can be read and
    /// written, so that a clone carries the row's own columns. Navigation properties, a table or a
    /// collection of tables, are left out.
    /// </summary>
    public static IEnumerable<Expression> PropertyCloner(Type type, ParameterExpression target, ParameterExpression source)
    {
        return type.GetProperties()
            .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.SetMethod!.IsPublic && !IsNavigation(p.PropertyType))
            .Select(p => Expression.Assign(Expression.Property(target, p), Expression.Property(source, p)));
    }

    private static bool IsNavigation(Type type) =>
        typeof(BaseTable).IsAssignableFrom(type)
        || (type != typeof(string) && type.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>) && typeof(BaseTable).IsAssignableFrom(i.GetGenericArguments()[0])));
}
