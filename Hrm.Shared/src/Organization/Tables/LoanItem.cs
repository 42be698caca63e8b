/*
 * Defines the loan item record, which is stored through EF Core and mapped to a Dataverse table,
 * with links to its loan type, a person in charge and loaned equipment. Its record members are all
 * written out by hand, and each one handles the same fields in the same order as the others:
 * ToString, PrintMembers, GetHashCode, Equals and the copy constructor. Every member first defers
 * to BaseTable, then adds this record's own fields. If a property is added or removed, all five
 * members must be updated together, or equality, hashing and printing will drift apart.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Loan Item
/// </summary>
[ODataTable]
[Index(nameof(LoanItemId), IsUnique = true)]
[DataverseTable("mserp_hcmloanitementity", "mserp_hcmloanitementities")]
[ApplyNumberSequence([nameof(LoanItemId)])]
public record LoanItem : BaseTable, IDataverseTable
{
    #region Properties

    /// <summary>
    /// Primary Key of the entity in Dataverse.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Loan Item ID
    /// </summary>
    [DataverseKey]
    [Label("LoanItem")]
    [DataverseEditable(false)]
    [DataverseMap()]
    [Required]
    [MaxLength(15)]
    public required string LoanItemId { get; set; }

    /// <summary>
    /// Description
    /// </summary>
    [Required]
    [DataverseMap()]
    [DataverseDefault()]
    [MaxLength(60)]
    public required string Description { get; set; }

    /// <summary>
    /// Grace Period
    /// </summary>
    [DataverseMap()]
    public int GracePeriodDays { get; set; }

    /// <summary>
    /// Loan Type ID (Navigation ID)
    /// </summary>
    [DataverseMapTable("mserp_loantypeid", typeof(LoanType), MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(LoanType), nameof(LoanType.LoanTypeId), nameof(LoanType.Description))]
    public Guid? LoanTypeId { get; set; }

    /// <summary>
    /// Loan Type
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LoanType? LoanType { get; set; }

    /// <summary>
    /// Number of Days
    /// </summary>
    [Label("NumberOfDays")]
    [DataverseMap(dataverseName: "mserp_loandays")]
    public int NumberOfDays { get; set; }

    /// <summary>
    /// Person In Charge ID (Navigation ID)
    /// </summary>
    [Label("PersonInCharge")]
    [DataverseMapTable("mserp_personincharge", typeof(Worker), MissingRelatedRecordBehavior.Create)]
    [CustomFormLookup(typeof(Worker), nameof(Worker.PersonnelNumber), nameof(Worker.Name))]
    public Guid? WorkerId { get; set; }

    /// <summary>
    /// Person In Charge
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Worker? Worker { get; set; }

    /// <summary>
    /// Serial Number
    /// </summary>
    [DataverseMap()]
    [MaxLength(20)]
    public string? SerialNumber { get; set; }

    /// <summary>
    /// Loan Item Tax Reporting (Used for creating tax bracket in malaysia integration)
    /// </summary>
    [Label("TaxInformation")]
    [DataverseMap(dataverseName: "mserp_taxreporting")]
    public LoanItemTaxReporting TaxInformation { get; set; }

    /// <summary>
    /// Loaned Equipments
    /// </summary>
    public virtual ICollection<LoanedEquipment>? LoanedEquipments { get; set; }


    #endregion

    #region Methods

    /// <inheritdoc />
    public override string ToString()
    {
        // Builds the text as the type name, then the member list from PrintMembers, then the
        // braces, for example "LoanItem { DataverseId = , LoanItemId = A1, ... }".
        var builder = new StringBuilder();
        builder.Append(nameof(LoanItem));
        builder.Append(" { ");
        // PrintMembers here always returns true, so the space before the closing brace is always
        // added.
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
        // The base members come first, and the comma is only added when the base wrote something,
        // so the text never starts with a stray separator.
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }

        builder.Append(nameof(DataverseId));
        builder.Append(" = ");
        // When DataverseId is null, Nullable ToString gives an empty string, which prints as
        // "DataverseId = ".
        builder.Append(DataverseId.ToString());
        builder.Append(", ");

        builder.Append(nameof(LoanItemId));
        builder.Append(" = ");
        builder.Append(LoanItemId);
        builder.Append(", ");

        builder.Append(nameof(Description));
        builder.Append(" = ");
        builder.Append(Description);
        builder.Append(", ");

        builder.Append(nameof(GracePeriodDays));
        builder.Append(" = ");
        builder.Append(GracePeriodDays.ToString());
        builder.Append(", ");

        builder.Append(nameof(LoanTypeId));
        builder.Append(" = ");
        builder.Append(LoanTypeId.ToString());
        builder.Append(", ");

        builder.Append(nameof(LoanType));
        builder.Append(" = ");
        // The linked LoanType is printed through its own ToString. That prints its LoanItems
        // collection through the collection's ToString, which for List or HashSet is just the type
        // name, so the loop back to this item is not followed.
        builder.Append(LoanType);
        builder.Append(", ");

        builder.Append(nameof(NumberOfDays));
        builder.Append(" = ");
        builder.Append(NumberOfDays.ToString());
        builder.Append(", ");

        builder.Append(nameof(WorkerId));
        builder.Append(" = ");
        builder.Append(WorkerId.ToString());
        builder.Append(", ");

        builder.Append(nameof(Worker));
        builder.Append(" = ");
        // When Worker is null, Append(object) adds nothing, so the entry reads "Worker = ".
        builder.Append(Worker);
        builder.Append(", ");

        builder.Append(nameof(SerialNumber));
        builder.Append(" = ");
        builder.Append(SerialNumber);
        builder.Append(", ");

        builder.Append(nameof(TaxInformation));
        builder.Append(" = ");
        builder.Append(TaxInformation.ToString());
        builder.Append(", ");

        builder.Append(nameof(LoanedEquipments));
        builder.Append(" = ");
        // This is the last member, so no separator follows, and the caller closes the braces.
        builder.Append(LoanedEquipments);
        return true;
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        // The hash starts from the base hash and folds in each field in the same order as Equals,
        // as hash * -1521134295 + field hash. Integer overflow wraps in the default unchecked
        // context, so equal records give equal hashes.
        var hash = base.GetHashCode();
        hash = (hash * -1521134295) + EqualityComparer<Guid?>.Default.GetHashCode(DataverseId);
        hash = (hash * -1521134295) + EqualityComparer<string>.Default.GetHashCode(LoanItemId);
        hash = (hash * -1521134295) + EqualityComparer<string>.Default.GetHashCode(Description);
        hash = (hash * -1521134295) + EqualityComparer<int>.Default.GetHashCode(GracePeriodDays);
        hash = (hash * -1521134295) + EqualityComparer<Guid?>.Default.GetHashCode(LoanTypeId);
        // The hash of LoanType comes from its own GetHashCode, which hashes its LoanItems
        // collection as a whole, so hashing does not recurse back into this item.
        hash = (hash * -1521134295) + EqualityComparer<LoanType?>.Default.GetHashCode(LoanType);
        hash = (hash * -1521134295) + EqualityComparer<int>.Default.GetHashCode(NumberOfDays);
        hash = (hash * -1521134295) + EqualityComparer<Guid?>.Default.GetHashCode(WorkerId);
        hash = (hash * -1521134295) + EqualityComparer<Worker?>.Default.GetHashCode(Worker);
        hash = (hash * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(SerialNumber);
        hash = (hash * -1521134295) + EqualityComparer<LoanItemTaxReporting>.Default.GetHashCode(TaxInformation);
        // Standard collections hash by reference, so two items whose equipment lists match but are
        // separate instances usually hash differently. Assigning a navigation property or the
        // collection changes the hash, so don't do that while the item sits in a hash-based set.
        hash = (hash * -1521134295) + EqualityComparer<ICollection<LoanedEquipment>?>.Default.GetHashCode(LoanedEquipments);
        return hash;
    }

    /// <summary>
    /// Checks if this instance is equal to the given <see cref="LoanItem"/> object.
    /// </summary>
    /// <param name="other">The <see cref="LoanItem"/> object to compare against this instance.</param>
    /// <returns>True if the instances are equal; otherwise false.</returns>
    public virtual bool Equals(LoanItem? other)
    {
        // Same reference returns true at once. Otherwise base.Equals must reject a null or
        // different-type other before any other.X is read. Strings are compared ordinally, so "A1"
        // and "a1" differ. LoanType and Worker are compared with their own Equals, and
        // LoanedEquipments is compared by reference for standard collections.
        return ReferenceEquals(this, other) ||
               (base.Equals(other) &&
                EqualityComparer<Guid?>.Default.Equals(DataverseId, other.DataverseId) &&
                EqualityComparer<string>.Default.Equals(LoanItemId, other.LoanItemId) &&
                EqualityComparer<string>.Default.Equals(Description, other.Description) &&
                EqualityComparer<int>.Default.Equals(GracePeriodDays, other.GracePeriodDays) &&
                EqualityComparer<Guid?>.Default.Equals(LoanTypeId, other.LoanTypeId) &&
                EqualityComparer<LoanType?>.Default.Equals(LoanType, other.LoanType) &&
                EqualityComparer<int>.Default.Equals(NumberOfDays, other.NumberOfDays) &&
                EqualityComparer<Guid?>.Default.Equals(WorkerId, other.WorkerId) &&
                EqualityComparer<Worker?>.Default.Equals(Worker, other.Worker) &&
                EqualityComparer<string?>.Default.Equals(SerialNumber, other.SerialNumber) &&
                EqualityComparer<LoanItemTaxReporting>.Default.Equals(TaxInformation, other.TaxInformation) &&
                EqualityComparer<ICollection<LoanedEquipment>?>.Default.Equals(LoanedEquipments, other.LoanedEquipments));
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LoanItem"/> class with the properties of another instance.
    /// </summary>
    /// <param name="original">The original instance from which to copy properties.</param>
    [SetsRequiredMembers]
    protected LoanItem(LoanItem original) : base(original)
    {
        // This constructor is what a `with` expression calls. SetsRequiredMembers lets it satisfy
        // the required LoanItemId and Description without an object initializer.
        DataverseId = original.DataverseId;
        LoanItemId = original.LoanItemId;
        Description = original.Description;
        GracePeriodDays = original.GracePeriodDays;
        LoanTypeId = original.LoanTypeId;
        // Only the reference is copied, so the copy and the original share the same LoanType
        // instance, and likewise the same Worker below.
        LoanType = original.LoanType;
        NumberOfDays = original.NumberOfDays;
        WorkerId = original.WorkerId;
        Worker = original.Worker;
        SerialNumber = original.SerialNumber;
        TaxInformation = original.TaxInformation;
        // The collection is shared rather than cloned, so adding equipment through the copy also
        // changes the original's list.
        LoanedEquipments = original.LoanedEquipments;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LoanItem"/> class.
    /// </summary>
    public LoanItem()
    {
    }

    #endregion
}
