/*
 * Holds the same settings as ODataTableCacheEntry, but typed to BaseView, plus a FunctionName that
 * may be left null.
 */
using Hrm.Shared.App.Views;

namespace Hrm.Client.Services.OData;

public sealed class ODataViewCacheEntry
{
    public string EndPoint { get; set; }

    public List<string> ReadonlyProperties { get; set; }

    public Func<BaseView> DefaultConstructor { get; set; }

    public string DefaultSelector { get; set; }

    public Func<BaseView, BaseView> UpdateCloner { get; set; }

    public string? FunctionName { get; set; }
}
