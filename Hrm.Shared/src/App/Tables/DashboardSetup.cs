/*
 * Describes one dashboard setup row, with a unique name and settings (flags, order, icon and a
 * card layout) held in one JSON column. The record writes out its own text form, hash, equality
 * and copy constructor. Each of these covers the base members first, then Name, Description and
 * Setting, so a new field has to be added to all four.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record DashboardSetup :
    BaseTable
{
    private string name;

    private string description;

    /// <summary>
    /// The public constructor always fills this, so it is never null on a new row. The copy
    /// constructor shares the same object between a copy and its original.
    /// </summary>
    private DashboardSetupSetting setting;

    [Required]
    [MaxLength(60)]
    public string Name
    {
        get =>
            name;
        set =>
            name = value;
    }

    [MaxLength(256)]
    public string Description
    {
        get =>
            description;
        set =>
            description = value;
    }

    [JsonColumn]
    public DashboardSetupSetting Setting
    {
        get =>
            setting;
        set =>
            setting = value;
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("DashboardSetup");
        builder.Append(" { ");
        // PrintMembers here always returns true, so a space always comes before the closing brace.
        if (PrintMembers(builder))
        {
            builder.Append(" ");
        }
        builder.Append('}');
        return builder.ToString();
    }

    protected override bool PrintMembers(System.Text.StringBuilder builder)
    {
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }
        builder.Append("Name = ");
        builder.Append(Name);
        builder.Append(", Description = ");
        builder.Append(Description);
        builder.Append(", Setting = ");
        // DashboardSetupSetting has no ToString of its own, so this appends its type name, not its
        // flags or cards.
        builder.Append(Setting);
        return true;
    }
#pragma warning disable CA1065
    public override int GetHashCode()
    {
        return ((((base.GetHashCode() * -1521134295)
        + EqualityComparer<string>.Default.GetHashCode(name)) * -1521134295
        + EqualityComparer<string>.Default.GetHashCode(description)) * -1521134295
        + EqualityComparer<DashboardSetupSetting>.Default.GetHashCode(setting));
    }

    public virtual bool Equals(DashboardSetup other)
    {
        // Because && binds tighter than ||, the field checks run only when the references differ.
        // Setting is a plain class, so it compares by reference: two setups whose settings look
        // alike but are separate instances are unequal.
        return ((object)this == other) || (base.Equals(other)) && EqualityComparer<string>.Default.Equals(name, other.name) && EqualityComparer<string>.Default.Equals(description, other.description) && EqualityComparer<DashboardSetupSetting>.Default.Equals(setting, other.setting);
    }

    /// <summary>
    /// A with-expression runs this. The copy and the original then point at one
    /// DashboardSetupSetting, so editing Cards or a flag through either shows in both.
    /// </summary>
    protected DashboardSetup(DashboardSetup original) : base(original)
    {
        name = original.name;
        description = original.description;
        setting = original.setting;
    }

    public DashboardSetup()
        :
        base()
    {
        setting = new DashboardSetupSetting();
    }
#pragma warning restore CA1065
}

public class DashboardSetupSetting
{
    public string? Icon { set; get; }

    public int Order { set; get; }

    public bool EnabledInTeams { set; get; } = true;

    public bool EnabledInRegularApp { set; get; } = true;

    public bool EnableInWorkers { set; get; } = true;

    /// <summary>
    /// Starts empty, so callers can add cards without a null check. Each card keeps StartPosition
    /// and TopPosition within 1 to 99, and both default to 1.
    /// </summary>
    public List<DashboardSetupSettingCard> Cards { set; get; } = [];
}

[Owned]
public class DashboardSetupSettingCard
{
    public Guid CardId { set; get; }

    public CardDimension Dimension { set; get; }

    [Range(1, 99)]
    public int StartPosition { set; get; } = 1;

    [Range(1, 99)]
    public int TopPosition { set; get; } = 1;
}
