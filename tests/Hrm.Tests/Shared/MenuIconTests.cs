/*
 * Checks the icon list, its ordering around a selected icon, and the menu tree. Every icon a menu
 * item uses must exist in the list. Flatten must return the leaf items in tree order, and their
 * names and paths must be unique.
 */
using Hrm.Shared.App.Constants;
using Hrm.Shared.App.Models;
using Hrm.Shared.App.Utils;

namespace Hrm.Tests.Shared;

/// <summary>
/// The icon list and the menu tree.
/// </summary>
public class MenuIconTests
{
    /// <summary>
    /// Walks the menu tree depth first, yielding each item before its descendants and treating a
    /// null Children as empty.
    /// </summary>
    private static IEnumerable<MenuItem> All(IEnumerable<MenuItem> items) => items.SelectMany(x => All(x.Children ?? []).Prepend(x));

    [Fact]
    public void SelectedIconComesFirstAndTheRestByName()
    {
        // The selected name is moved to the front and the rest follow by name. A null or unknown
        // name leaves plain name order.
        Assert.Equal(["home", "account_box", "account_tree", "admin_panel_settings"], IconUtils.GetSortedIconList("home").Take(4).Select(x => x.IconName));
        var byName = IconUtils.GetSortedIconList(null!).Select(x => x.IconName).ToList();
        Assert.Equal(["account_box", "account_tree"], byName.Take(2));
        Assert.Equal("work", byName[^1]);
        Assert.Equal(byName, IconUtils.GetSortedIconList("nope").Select(x => x.IconName));
    }

    [Fact]
    public void EveryMenuIconIsInTheIconList()
    {
        var icons = IconUtils.IconItemList;
        // Each IconCode is an HTML hex character reference with exactly four lower-case hex
        // digits.
        Assert.All(icons, x => Assert.Matches("^&#x[0-9a-f]{4}$", x.IconCode));
        Assert.Equal(icons.Count, icons.Select(x => x.IconName).Distinct().Count());
        Assert.Equal("&#xe88a", icons.Single(x => x.IconName == "home").IconCode);
        // A menu Icon may hold either the icon's name or its code, and both are accepted.
        Assert.All(All(AllMenu.AllMenuItems).Where(x => x.Icon != null), m => Assert.Contains(icons, x => x.IconName == m.Icon || x.IconCode == m.Icon));
    }

    [Fact]
    public void FlattenGivesTheLeavesInMenuOrder()
    {
        var leaves = AllMenu.Flatten(AllMenu.AllMenuItems).ToList();
        // The per-section counts below add up to this total: 1+3+3+43+5+21+27+5+1+22+4+1 = 136.
        Assert.Equal(136, leaves.Count);
        Assert.Equal(["Home", "Applicants", "RecruitmentProjects", "ApplicantApplications", "Guides"], leaves.Take(5).Select(x => x.Name));
        Assert.Equal(("Home", "/"), (leaves[0].Name, leaves[0].Path));
        Assert.Equal(("SignIn", "/Logon"), (leaves[^1].Name, leaves[^1].Path));
        // A top-level item with no children, such as Home or SignIn, counts as one leaf itself.
        Assert.Equal("Home:1 Recruitment:3 Boarding:3 OrganizationalData:43 DocumentManagement:5 TimeAttendance:21 Performance:27 Request:5 "
            + "PayrollInterface:1 System:22 Authorization:4 SignIn:1", string.Join(" ", AllMenu.AllMenuItems.Select(x => $"{x.Name}:{AllMenu.Flatten([x]).Count()}")));
        Assert.Equal(["Guides", "MessageTemplates", "GuideTemplates"], AllMenu.Flatten(AllMenu.AllMenuItems.Where(x => x.Name == "Boarding")).Select(x => x.Name));
        Assert.All(leaves, x => Assert.Null(x.Children));
        Assert.Equal(leaves.Count, leaves.Select(x => x.Name).Distinct().Count());
        Assert.Equal(leaves.Count, leaves.Select(x => x.Path).Distinct().Count());

        // An item with an empty Children list is not a leaf, so it contributes nothing.
        Assert.Empty(AllMenu.Flatten([new MenuItem { Name = "Empty", Children = [] }]));
        // A null root throws ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => AllMenu.Flatten(null!).ToList());
    }
}
