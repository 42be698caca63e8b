/*
 * Groups one table's settings: an endpoint, read-only property names, a BaseTable factory, a
 * default selector and a BaseTable-to-BaseTable delegate.
 */
using Hrm.Shared.App.Tables;

namespace Hrm.Client.Services.OData;

public sealed class ODataTableCacheEntry
{
    public string EndPoint { get; set; }

    public List<string> ReadonlyProperties { get; set; }

    public Func<BaseTable> DefaultConstructor { get; set; }

    public string DefaultSelector { get; set; }

    public Func<BaseTable, BaseTable> UpdateCloner { get; set; }
}
