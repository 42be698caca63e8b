using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents a Issuing Agency
/// </summary>
/// <remarks>
/// This holds the code and name of an issuing agency.
/// </remarks>
[ODataTable("IssuingAgencies")]
[DataverseTable("mserp_hcmissuingagencyentity", "mserp_hcmissuingagencyentities")]
[Index(nameof(IssuingAgencyName), IsUnique = true)]
public record IssuingAgency : BaseTable, IDataverseTable
{
    #region Final fields

    /// <summary>
    /// Gets or sets the associated DataverseId.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId
    {
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the associated Issuing Agency.
    /// </summary>
    [Required]
    [MaxLength(15)]
    [DataverseKey]
    [DataverseMap("mserp_issuingagency")]
    [DataverseEditable(false)]
    [Label("IssuingAgency")]
    public string IssuingAgencyName
    {
        // This holds the agency code, up to 15 characters, mapped to mserp_issuingagency. It is
        // the Dataverse key, unique by index, and not editable through Dataverse.
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the associated Name.
    /// </summary>
    [DataverseMap("mserp_name")]
    [MaxLength(60)]
    public string? Name
    {
        // The display name is optional and up to 60 characters; it is not part of the key or the
        // index.
        get;
        set;
    }

    #endregion Final fields

    #region Methods

    /// <summary>
    /// Returns a string representation of this instance.
    /// </summary>
    /// <returns>
    /// The type name followed by its members and their values.
    /// </returns>
    public override string ToString()
    {
        System.Text.StringBuilder stringBuilder = new();
        _ = stringBuilder.Append(nameof(IssuingAgency));
        _ = stringBuilder.Append(" { ");
        if (PrintMembers(stringBuilder))
        {
            _ = stringBuilder.Append(' ');
        }

        _ = stringBuilder.Append('}');
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Prints the members.
    /// </summary>
    /// <param name="builder">The builder.</param>
    /// <returns>Always <see langword="true"/>.</returns>
    protected override bool PrintMembers(System.Text.StringBuilder builder)
    {
        if (base.PrintMembers(builder))
        {
            _ = builder.Append(", ");
        }

        _ = builder.Append($"{nameof(DataverseId)} = ");
        // A null DataverseId appends nothing.
        _ = builder.Append(DataverseId?.ToString());
        _ = builder.Append($", {nameof(IssuingAgencyName)} = ");
        _ = builder.Append(IssuingAgencyName);
        _ = builder.Append($", {nameof(Name)} = ");
        _ = builder.Append(Name);
        return true;
    }

    /// <summary>
    /// Serves as the default hash function.
    /// </summary>
    /// <returns>
    /// A hash code for the current object.
    /// </returns>
    public override int GetHashCode()
    {
        // Folds the base hash, DataverseId, IssuingAgencyName and Name in that order with the same
        // multiplier. It must stay in step with Equals.
        return (((((base.GetHashCode() * -1521134295) + EqualityComparer<Guid?>.Default.GetHashCode(DataverseId)) * -1521134295) + EqualityComparer<string>.Default.GetHashCode(IssuingAgencyName)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(Name);
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified <see cref="IssuingAgency"/> value.
    /// </summary>
    /// <param name="other">A <see cref="IssuingAgency"/> value to compare to this instance.</param>
    /// <returns>
    /// <see langword="true"/> if <paramref name="other"/> has the same value as this instance; otherwise, <see langword="false"/>.
    /// </returns>
    public virtual bool Equals(IssuingAgency? other)
    {
        // Other is dereferenced only after base.Equals(other) returns true.
        return ((object)this == other || (base.Equals(other) && EqualityComparer<Guid?>.Default.Equals(DataverseId, other.DataverseId) && EqualityComparer<string>.Default.Equals(IssuingAgencyName, other.IssuingAgencyName) && EqualityComparer<string?>.Default.Equals(Name, other.Name)));
    }

    /// <summary>
    /// Initializes a new instance of IssuingAgency.
    /// </summary>
    protected IssuingAgency(IssuingAgency original) : base(original)
    {
        // The copy constructor behind 'with' copies every member that Equals compares.
        this.DataverseId = original.DataverseId;
        this.IssuingAgencyName = original.IssuingAgencyName;
        this.Name = original.Name;
    }

    /// <summary>
    /// Initializes a new instance of IssuingAgency.
    /// </summary>
    public IssuingAgency()
        : base()
    {
    }

    #endregion Methods
}
