/*
 * Moves a Radzen grid to its first page and reloads it when the data spans two pages and the
 * second holds one item, for example 11 items at page size 10.
 */
using System.Linq;
using System.Threading.Tasks;
using Hrm.Client.ConstantData;
using Radzen.Blazor;

namespace Hrm.Client.Extensions;

public static class GridExtensions
{
    public static async Task UpdatePageIfLastItemOnSecondPage<T>(this RadzenDataGrid<T> grid)
    {
        int totalItems = grid.Data.Count();
        int pageSize   = grid.PageSize;
        int lastPage   = (int)System.Math.Ceiling((double)totalItems / pageSize);
        if (grid.Data.Skip((lastPage - 1) * pageSize).Take(pageSize).Count() == 1 && lastPage == 2)
        {
            await grid.GoToPage(0, true);
        }
    }
}
