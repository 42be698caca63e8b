using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.App.Utils
{
    public partial class IconUtils
    {
        /// <summary>
        /// Shares the list from IconListHuge, so callers that change it change it for everyone.
        /// </summary>
        public static List<IconItem> IconItemList { get; } = IconListHuge.IconItemList;

        /// <summary>
        /// Selected icon goes first because true sorts after false and the order is descending; all
        /// others follow by name. A null or unmatched selection leaves plain name order.
        /// </summary>
        public static List<IconItem> GetSortedIconList(string selectedIcon)
        {
            // Sắp xếp: item được chọn lên đầu, còn lại sắp xếp theo tên
            return IconItemList
                .OrderByDescending(x => x.IconName == selectedIcon)
                .ThenBy(x => x.IconName)
                .ToList();
        }
    }

    public class IconItem
    {
        [Label("Name")]
        public string IconName { get; set; }

        [Label("Code")]
        public string IconCode { get; set; }
    }
}
