/*
 * Defines named filter groups, unique by name, each with a type and a FilterOption stored in a
 * JSON column. FilterOption bundles four filter settings for workers, positions, employments and
 * requests. They sit behind init-only properties over readonly fields, so an instance changes only
 * by building a new one, for example through a with-expression that runs its copy constructor.
 * FilterGroup compares FilterOption through that record's value equality, so two groups with
 * separate but matching options, member by member, count as equal.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record FilterGroup :
    BaseTable
{
    private string name;

    private string description;

    private FilterGroupType filterType;

    /// <summary>
    /// The public constructor leaves this null. Printing then appends nothing, and hashing adds 0
    /// for it.
    /// </summary>
    private FilterOption filterOption;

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

    /// <summary>
    /// Range applies to the enum's numeric value, 1 to 100. A freshly built group keeps the default
    /// 0, which falls outside that range until a type is chosen.
    /// </summary>
    [Range(1, 100)]
    public FilterGroupType FilterType
    {
        get =>
            filterType;
        set =>
            filterType = value;
    }

    [JsonColumn]
    [Label("Filters")]
    public FilterOption FilterOption
    {
        get =>
            filterOption;
        set =>
            filterOption = value;
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("FilterGroup");
        builder.Append(" { ");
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
        builder.Append(", FilterType = ");
        builder.Append(FilterType.ToString());
        builder.Append(", FilterOption = ");
        builder.Append(this.FilterOption);
        return true;
    }
#pragma warning disable CA1065
    public override int GetHashCode()
    {
        return (((((base.GetHashCode() * -1521134295)
        + EqualityComparer<string>.Default.GetHashCode(name)) * -1521134295
        + EqualityComparer<string>.Default.GetHashCode(description)) * -1521134295
        + EqualityComparer<FilterGroupType>.Default.GetHashCode(filterType)) * -1521134295
        + EqualityComparer<FilterOption>.Default.GetHashCode(filterOption));
    }

    public virtual bool Equals(FilterGroup other)
    {
        // Unlike DashboardSetup's Setting, filterOption compares by value through FilterOption's
        // own Equals, not by reference.
        return ((object)this == other) || (base.Equals(other)) && EqualityComparer<string>.Default.Equals(name, other.name) && EqualityComparer<string>.Default.Equals(description, other.description) && EqualityComparer<FilterGroupType>.Default.Equals(filterType, other.filterType) && EqualityComparer<FilterOption>.Default.Equals(filterOption, other.filterOption);
    }

    protected FilterGroup(FilterGroup original) : base(original)
    {
        name = original.name;
        description = original.description;
        filterType = original.filterType;
        // The copy and the original share one FilterOption, but its properties are init-only, so
        // neither record can change the other through them.
        filterOption = original.filterOption;
    }

    public FilterGroup()
        :
        base()
        {
    }
#pragma warning restore CA1065
}

public record FilterOption
{
    public WorkerFilterOption WorkerFilterOption
    {
        get =>
            workerFilterOption;
        // Init-only: only an object initializer, a with-expression or code in this record can set
        // it.
        init =>
            workerFilterOption = value;
    }

    public PositionFilterOption PositionFilterOption
    {
        get =>
            positionFilterOption;
        init =>
            positionFilterOption = value;
    }

    public EmploymentFilterOption EmploymentFilterOption
    {
        get =>
            employmentFilterOption;
        init =>
            employmentFilterOption = value;
    }

    public RequestFilterOption RequestFilterOption
    {
        get =>
            requestFilterOption;
        init =>
            requestFilterOption = value;
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("FilterOption");
        builder.Append(" { ");
        if (PrintMembers(builder))
        {
            builder.Append(" ");
        }
        builder.Append('}');
        return builder.ToString();
    }

    protected virtual bool PrintMembers(System.Text.StringBuilder builder)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("WorkerFilterOption = ");
        // Each member is written through its ToString, and a null member appends nothing, e.g.
        // "WorkerFilterOption = , PositionFilterOption = ...".
        builder.Append(this.WorkerFilterOption);
        builder.Append(", PositionFilterOption = ");
        builder.Append(this.PositionFilterOption);
        builder.Append(", EmploymentFilterOption = ");
        builder.Append(this.EmploymentFilterOption);
        builder.Append(", RequestFilterOption = ");
        builder.Append(this.RequestFilterOption);
        return true;
    }
#pragma warning disable CA1065
    public override int GetHashCode()
    {
        // Starts from the runtime type's hash because FilterOption has no base record, then folds
        // in the four members with K = -1521134295.
        return ((((EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295
        + EqualityComparer<WorkerFilterOption>.Default.GetHashCode(this.workerFilterOption)) * -1521134295
        + EqualityComparer<PositionFilterOption>.Default.GetHashCode(this.positionFilterOption)) * -1521134295
        + EqualityComparer<EmploymentFilterOption>.Default.GetHashCode(this.employmentFilterOption)) * -1521134295
        + EqualityComparer<RequestFilterOption>.Default.GetHashCode(this.requestFilterOption));
    }

    public virtual bool Equals(FilterOption? other)
    {
        // False for null and for a record of another runtime type; otherwise all four members must
        // compare equal under their own Equals.
        return ((object)this == other) || (other != null && EqualityContract == other.EqualityContract) && EqualityComparer<WorkerFilterOption>.Default.Equals(this.workerFilterOption, other.workerFilterOption) && EqualityComparer<PositionFilterOption>.Default.Equals(this.positionFilterOption, other.positionFilterOption) && EqualityComparer<EmploymentFilterOption>.Default.Equals(this.employmentFilterOption, other.employmentFilterOption) && EqualityComparer<RequestFilterOption>.Default.Equals(this.requestFilterOption, other.requestFilterOption);
    }

    /// <summary>
    /// A with-expression first runs this to copy all four fields, then applies any init assignments
    /// it lists.
    /// </summary>
    protected FilterOption(FilterOption original)
    {
        this.workerFilterOption = original.workerFilterOption;
        this.positionFilterOption = original.positionFilterOption;
        this.employmentFilterOption = original.employmentFilterOption;
        this.requestFilterOption = original.requestFilterOption;
    }

    /// <summary>
    /// Leaves all four options null until an initializer sets them.
    /// </summary>
    public FilterOption()
        :
        base()
    {
    }
#pragma warning restore CA1065

    /// <summary>
    /// Readonly backing fields, assigned only through the init accessors and the copy constructor.
    /// </summary>
    private readonly WorkerFilterOption workerFilterOption;

    private readonly PositionFilterOption positionFilterOption;

    private readonly EmploymentFilterOption employmentFilterOption;

    private readonly RequestFilterOption requestFilterOption;
}
