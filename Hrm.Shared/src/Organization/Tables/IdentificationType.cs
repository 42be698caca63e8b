using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents a Identification Number Type
/// </summary>
/// <remarks>
/// This holds the Identification Number Type.
/// </remarks>
[ODataTable(null)]
[DataverseTable("mserp_hcmidentificationtypeentity", "mserp_hcmidentificationtypeentities")]
[Index(nameof(IdentificationTypeId), IsUnique = true)]
public record IdentificationType : BaseTable, IDataverseTable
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
    /// Gets or sets the associated Identification Number Type Id.
    /// </summary>
    [Required]
    [MaxLength(15)]
    [DataverseKey]
    [DataverseMap]
    [DataverseEditable(false)]
    [Label("IdentificationType")]
    public string IdentificationTypeId
    {
        // This is the Dataverse key and is unique by index. It is limited to 15 characters and
        // cannot be edited through Dataverse.
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the associated Description.
    /// </summary>
    [MaxLength(60)]
    [DataverseMap]
    public string? Description
    {
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the associated FixedLength.
    /// </summary>
    [DataverseMap]
    [Range(0, 35)]
    [Label("Length")]
    public int FixedLength
    {
        // Allowed range is 0 to 35 inclusive, the same upper bound as the MaxLength of
        // IdentificationNumberFormat.
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the associated Identification Number Format.
    /// </summary>
    [MaxLength(35)]
    [DataverseMap]
    [Label("Format")]
    public string? IdentificationNumberFormat
    {
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the associated checkDuplicates.
    /// </summary>
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool CheckDuplicates
    {
        // Stored as a bool here but mapped through the same two option values as other boolean
        // fields.
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the allowed values.
    /// </summary>
    [DataverseMap]
    public AllowedValues AllowedValues
    {
        // This has no initializer, so an unset instance holds the default value of AllowedValues.
        get;
        set;
    }

    #endregion Final fields

    #region Methods

    /// <summary>
    /// Returns a string representation of this instance.
    /// </summary>
    /// <returns>The type name followed by its members and their values.</returns>
    public override string ToString()
    {
        System.Text.StringBuilder stringBuilder = new();
        _ = stringBuilder.Append(nameof(IdentificationType));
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
        _ = builder.Append($", {nameof(IdentificationTypeId)} = ");
        _ = builder.Append(IdentificationTypeId);
        _ = builder.Append($", {nameof(Description)} = ");
        _ = builder.Append(Description);
        _ = builder.Append($", {nameof(FixedLength)} = ");
        _ = builder.Append(FixedLength.ToString());
        _ = builder.Append($", {nameof(IdentificationNumberFormat)} = ");
        _ = builder.Append(IdentificationNumberFormat);
        _ = builder.Append($", {nameof(CheckDuplicates)} = ");
        _ = builder.Append(CheckDuplicates.ToString());
        _ = builder.Append($", {nameof(AllowedValues)} = ");
        // The text comes from AllowedValues' own ToString.
        _ = builder.Append(AllowedValues.ToString());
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
        // Each of the seven members is folded in as hash * -1521134295 + memberHash, and overflow
        // wraps. The last term lacks brackets, but precedence keeps the nesting the same. Keep the
        // list identical to Equals.
        return ((((((((((((base.GetHashCode() * -1521134295) + EqualityComparer<Guid?>.Default.GetHashCode(DataverseId)) * -1521134295) + EqualityComparer<string>.Default.GetHashCode(IdentificationTypeId)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(Description)) * -1521134295) + EqualityComparer<int>.Default.GetHashCode(FixedLength)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(IdentificationNumberFormat)) * -1521134295) + EqualityComparer<bool>.Default.GetHashCode(CheckDuplicates)) * -1521134295 + EqualityComparer<AllowedValues>.Default.GetHashCode(AllowedValues);
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified <see cref="IdentificationType"/> value.
    /// </summary>
    /// <param name="other">A <see cref="IdentificationType"/> value to compare to this instance.</param>
    /// <returns>
    /// <see langword="true"/> if <paramref name="other"/> has the same value as this instance; otherwise, <see langword="false"/>.
    /// </returns>
    public virtual bool Equals(IdentificationType? other)
    {
        // Other is read only after base.Equals(other) succeeds. Nullable strings compare equal
        // only when both are null or both hold the same text.
        return ((object)this == other || (base.Equals(other) && EqualityComparer<Guid?>.Default.Equals(DataverseId, other.DataverseId) && EqualityComparer<string>.Default.Equals(IdentificationTypeId, other.IdentificationTypeId) && EqualityComparer<string?>.Default.Equals(Description, other.Description) && EqualityComparer<int>.Default.Equals(FixedLength, other.FixedLength) && EqualityComparer<string?>.Default.Equals(IdentificationNumberFormat, other.IdentificationNumberFormat) && EqualityComparer<bool>.Default.Equals(CheckDuplicates, other.CheckDuplicates) && EqualityComparer<AllowedValues>.Default.Equals(AllowedValues, other.AllowedValues)));
    }

    /// <summary>
    /// Initializes a new instance of IdentificationType.
    /// </summary>
    protected IdentificationType(IdentificationType original) : base(original)
    {
        // The copy constructor behind 'with' must copy every field listed in Equals, or clones
        // would compare unequal.
        this.DataverseId = original.DataverseId;
        this.IdentificationTypeId = original.IdentificationTypeId;
        this.Description = original.Description;
        this.FixedLength = original.FixedLength;
        this.IdentificationNumberFormat = original.IdentificationNumberFormat;
        this.CheckDuplicates = original.CheckDuplicates;
        this.AllowedValues = original.AllowedValues;
    }

    /// <summary>
    /// Initializes a new instance of IdentificationType.
    /// </summary>
    public IdentificationType()
        : base()
    {
    }

    #endregion Methods
}
