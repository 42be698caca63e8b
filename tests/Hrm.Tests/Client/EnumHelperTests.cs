/*
 * Checks how the client's attribute helpers turn enum members into display names, label keys,
 * translated labels, OData function names, menu names, tabs and dropdown items. Each test instance
 * installs a fresh ClientServices with a small case-insensitive label dictionary into the static
 * AttributeExtensions.ClientServices. LeaveTab provides both decorated and undecorated members, so
 * each helper's attribute path and its fallback are both covered.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Client.Extensions;
using Hrm.Client.Models;
using Hrm.Client.Services;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Tests.Client;

/// <summary>
/// Enum helpers and tabs. No enum of the repo carries MenuName, ODataViewFunction or IgnoreMenuTab, so
/// <see cref="LeaveTab"/> does.
/// </summary>
[Collection(ClientServicesCollection.Name)]
public class EnumHelperTests
{
    [MenuName("LeaveTabs")]
    public enum LeaveTab
    {
        /// <summary>
        /// Open carries every attribute, Closed none, so the helpers fall back to the member name
        /// for Closed; Hidden is marked to be left out of tabs.
        /// </summary>
        [Display(Name = "OpenLeave"), ODataViewFunction("OpenRequests"), MenuName("leave-open")]
        Open = 3,
        Closed = 5,
        [IgnoreMenuTab]
        Hidden = 7
    }

    public EnumHelperTests()
    {
        AttributeExtensions.ClientServices = new ClientServices(new HttpClient())
        {
            LabelDictionary = new(StringComparer.OrdinalIgnoreCase) { ["NameType-First"] = "First name", ["openleave"] = "Open leave", ["Closed"] = "Closed leave" }
        };
    }

    [Fact]
    public void NamesComeFromTheAttributesElseTheMemberName()
    {
        Assert.Equal("Legal entity", AttributeExtensions.GetEnumDisplayName(NumberSequenceScopeType.LegalEntity));
        // With no display name, the member name is returned unchanged.
        Assert.Equal("First", AttributeExtensions.GetEnumDisplayName(NameType.First));
        // NameType's key joins the type and member names with a dash, while
        // NumberSequenceScopeType's key is the bare member name; both forms are pinned.
        Assert.Equal("NameType-First", NameType.First.GetEnumLabelKey());
        Assert.Equal("LegalEntity", NumberSequenceScopeType.LegalEntity.GetEnumLabelKey());
        Assert.Equal("First name", AttributeExtensions.GetEnumLabel(NameType.First));
        // Last has no dictionary entry, so the label is its key with an @ prefix.
        Assert.Equal("@NameType-Last", AttributeExtensions.GetEnumLabel(NameType.Last));
        Assert.Equal("OpenRequests", AttributeExtensions.GetODataViewFunction(LeaveTab.Open));
        Assert.Equal("Closed", AttributeExtensions.GetODataViewFunction(LeaveTab.Closed));
        Assert.Equal("leave-open", AttributeExtensions.GetEnumMenuName(LeaveTab.Open));
        Assert.Equal("Closed", AttributeExtensions.GetEnumMenuName(LeaveTab.Closed));
    }

    [Fact]
    public void ATabTakesItsFunctionAndTitleFromTheMember()
    {
        // The title is the untranslated display name, OpenLeave, and the function comes from
        // ODataViewFunction.
        var open = new RadzenDisplayTab(LeaveTab.Open, "id=1");
        Assert.Equal(("OpenRequests", "OpenLeave", "id=1"), (open.FunctionName, open.Title, open.Parameters));
    }

    [Fact]
    public void DropdownItemsAreTranslatedAndIgnoredTabsLeftOut()
    {
        var items = AttributeExtensions.ConvertEnumToDropdown(typeof(LeaveTab));

        // Each item reads value, translated label, member name: Open's label is found through its
        // display name (openleave matches OpenLeave regardless of case), and Hidden is absent.
        Assert.Equal(["3 Open leave Open", "5 Closed leave Closed"], items.Select(i => $"{i.Value} {i.Text} {i.Label}"));
    }

    [Fact]
    public void MenuEnumsAreLookedUpInTheClientAssemblyOnly()
    {
        // LeaveTab does carry MenuName LeaveTabs, yet the lookup returns null because this test
        // assembly is not searched.
        Assert.Null(AttributeExtensions.FindEnumByMenuName("LeaveTabs"));
    }
}
