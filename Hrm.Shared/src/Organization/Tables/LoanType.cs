using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Loan Type
/// </summary>
[ODataTable]
[Index(nameof(LoanTypeId), IsUnique = true)]
[DataverseTable("mserp_hcmloantypeentity", "mserp_hcmloantypeentities")]
public record LoanType : BaseTable, IDataverseTable
{
    #region Properties

    /// <summary>
    /// Primary Key of the entity in Dataverse.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Loan Type ID
    /// </summary>
    [DataverseKey]
    [Label("LoanType")]
    [DataverseEditable(false)]
    [DataverseMap()]
    [Required]
    [MaxLength(15)]
    public required string LoanTypeId { get; set; }

    /// <summary>
    /// Description
    /// </summary>
    [DataverseMap()]
    [MaxLength(60)]
    public string? Description { get; set; }
    /// <summary>
    /// Grace Period in Days
    /// </summary>
    [DataverseMap()]
    public int GracePeriodDays { get; set; }

    /// <summary>
    /// Loan Items
    /// </summary>
    public virtual ICollection<LoanItem>? LoanItems { get; set; }
    #endregion

    #region Methods

    /// <inheritdoc />
    public override string ToString()
    {
        // Same shape as the compiler's record output: "LoanType { members }". The trailing space
        // appears only when members were written.
        var builder = new StringBuilder();
        builder.Append(nameof(LoanType));
        builder.Append(" { ");
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }
        builder.Append('}');

        return builder.ToString();

    }

    /// <inheritdoc />
    protected override bool PrintMembers(StringBuilder builder)
    {
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }

        builder.Append(nameof(DataverseId));
        builder.Append(" = ");
        builder.Append(DataverseId.ToString());
        builder.Append(", ");

        builder.Append(nameof(LoanTypeId));
        builder.Append(" = ");
        builder.Append(LoanTypeId);
        builder.Append(", ");

        builder.Append(nameof(Description));
        builder.Append(" = ");
        builder.Append(Description);
        builder.Append(", ");

        builder.Append(nameof(GracePeriodDays));
        builder.Append(" = ");
        builder.Append(GracePeriodDays.ToString());
        builder.Append(", ");

        // This is the last member, so there is no separator after it. Append(object) uses the
        // collection's ToString, and nothing here iterates the loan items, even when this type is
        // printed from inside a LoanItem.
        builder.Append(nameof(LoanItems));
        builder.Append(" = ");
        builder.Append(LoanItems);
        return true;
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        // The multiplication must wrap, which needs an unchecked context. LoanItems enters through
        // the collection's own GetHashCode; for List<T> and HashSet<T> that depends on the
        // instance, not its contents.
        var hash = base.GetHashCode();
        hash = (hash * -1521134295) + EqualityComparer<Guid?>.Default.GetHashCode(DataverseId);
        hash = (hash * -1521134295) + EqualityComparer<string>.Default.GetHashCode(LoanTypeId);
        hash = (hash * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(Description);
        hash = (hash * -1521134295) + EqualityComparer<int>.Default.GetHashCode(GracePeriodDays);
        hash = (hash * -1521134295) + EqualityComparer<ICollection<LoanItem>?>.Default.GetHashCode(LoanItems);
        return hash;
    }

    /// <summary>
    /// Checks if this instance is equal to the given <see cref="LoanType"/> object.
    /// </summary>
    /// <param name="other">The <see cref="LoanType"/> object to compare against this instance.</param>
    /// <returns>True if the instances are equal; otherwise false.</returns>
    public virtual bool Equals(LoanType? other)
    {
        // other is dereferenced only after base.Equals succeeds, so that call must handle null.
        // Two types with equal columns but different LoanItems collection instances compare
        // unequal for List<T> or HashSet<T>.
        return ReferenceEquals(this, other) ||
               (base.Equals(other) &&
                EqualityComparer<Guid?>.Default.Equals(DataverseId, other.DataverseId) &&
                EqualityComparer<string>.Default.Equals(LoanTypeId, other.LoanTypeId) &&
                EqualityComparer<string?>.Default.Equals(Description, other.Description) &&
                EqualityComparer<int>.Default.Equals(GracePeriodDays, other.GracePeriodDays) &&
                EqualityComparer<ICollection<LoanItem>?>.Default.Equals(LoanItems, other.LoanItems));
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LoanType"/> class with the properties of another instance.
    /// </summary>
    /// <param name="original">The original instance from which to copy properties.</param>
    [SetsRequiredMembers]
    protected LoanType(LoanType original) : base(original)
    {
        // This is a shallow copy for with expressions; the copy shares the LoanItems collection
        // with the original.
        DataverseId = original.DataverseId;
        LoanTypeId = original.LoanTypeId;
        Description = original.Description;
        GracePeriodDays = original.GracePeriodDays;
        LoanItems = original.LoanItems;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LoanType"/> class.
    /// </summary>
    public LoanType()
    {
    }

    #endregion
}
