/*
 * Builds OData query options fluently: Expand and OrderBy collect property-selector lambdas,
 * QueryFunctionName stores a function path segment, and each returns this same instance so calls
 * chain. The Get methods are read afterwards to turn the stored selectors into comma-separated
 * member names.
 */
namespace Hrm.Client.Services.OData;

using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

[ExcludeFromCodeCoverage(Justification = "Part of UI testing")]
public class ODataQuery<T>
{
    /// <summary>
    /// Kept in call order, so the generated option list follows the order in which Expand or
    /// OrderBy was called.
    /// </summary>
    private readonly List<Expression<Func<T, object>>> expandSelectors = new();
    private readonly List<Expression<Func<T, object>>> orderBySelectors = new();

    private string? queryFunctionName;

    public ODataQuery<T> Expand(Expression<Func<T, object>> selector)
    {
        expandSelectors.Add(selector);
        return this;
    }

    public ODataQuery<T> OrderBy(Expression<Func<T, object>> selector)
    {
        orderBySelectors.Add(selector);
        return this;
    }

    /// <summary>
    /// Returns null, not an empty string, when no selector yields a member name. Example: x =&gt;
    /// x.Name and x =&gt; x.Id, where the int Id is boxed to object through a Convert node, give
    /// "Name,Id"; a nested x =&gt; x.Dept.Title gives only "Title", and bodies of any other kind
    /// are skipped.
    /// </summary>
    private static string? GetOptions(IEnumerable<Expression<Func<T, object>>> selectors)
    {
        string? options = string.Empty;
        if (selectors.Count() > 0)
        {
            foreach (Expression<Func<T, object>> _Selector in selectors)
            {
                if (_Selector.Body.NodeType == ExpressionType.MemberAccess)
                {
                    if (_Selector.Body is MemberExpression member)
                    {
                        options += member.Member.Name + ",";
                    }
                }
                else if (_Selector.Body.NodeType == ExpressionType.Convert)
                {
                    if (_Selector.Body is UnaryExpression unary)
                    {
                        if (unary.Operand is MemberExpression member)
                        {
                            options += member.Member.Name + ",";
                        }
                    }
                }
            }
            if (!string.IsNullOrEmpty(options))
            {
                return options.TrimEnd(',');
            }
        }
        return null;
    }

    public string? GetExpandOptions()
    {
        return GetOptions(expandSelectors);
    }

    public string? GetOrderByOptions()
    {
        return GetOptions(orderBySelectors);
    }

    /// <summary>
    /// A non-empty name becomes a path segment, e.g. "Active" with "id=1" gives "/Active(id=1)"; an
    /// empty name is stored unchanged.
    /// </summary>
    public ODataQuery<T> QueryFunctionName(string functionName, string parameters = "")
    {
        if (!string.IsNullOrEmpty(functionName))
            functionName = $"/{functionName}({parameters})";

        this.queryFunctionName = functionName;
        return this;
    }

    public string? GetQueryFunctionName()
    {
        return queryFunctionName;
    }
}

public sealed class ODataFunctionResponse<T>
{
    public T Value { get; set; }
}
