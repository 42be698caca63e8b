using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Name Suffixes
/// </summary>
[Table("NameSuffixes")]
[ODataTable("NameSuffixes")]
[Index(nameof(Title), IsUnique = true)]
[DataverseTable("mserp_dirnameaffixentity", "mserp_dirnameaffixentities")]
[DataverseTableFilter(nameof(Type), AffixType.PersonalSuffix)]
[DataverseFixedMap("mserp_type", "200000001")]
public record NameSuffix : BaseTable, IDataverseTable
{
    #region Properties

    /// <summary>
    /// Primary Key of the entity in Dataverse.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Affix
    /// </summary>
    [DataverseKey]
    [Label("Title")]
    [DataverseEditable(false)]
    [DataverseMap("mserp_affix")]
    [MaxLength(100)]
    public string? Title { get; set; }

    /// <summary>
    /// Description
    /// </summary>
    [DataverseMap()]
    [MaxLength(60)]
    public string? Description { get; set; }

    /// <summary>
    /// This affix type is shared with NamePrefix's entity and, with the table filter, selects only
    /// suffix rows and joins Title in the Dataverse key. Because it is static, it is identical for
    /// every instance and is left out of the database, JSON, Equals, GetHashCode and printing.
    /// </summary>
    [NotMapped]
    [IgnoreDataMember, JsonIgnore]
    [DataverseKey]
    [DataverseMap()]
    [DataverseNotMapOutgoing()]
    public static AffixType Type => AffixType.PersonalSuffix;
    #endregion

    #region Methods

    /// <inheritdoc />
    public override string ToString()
    {
        var builder = new StringBuilder();
        builder.Append(nameof(NameSuffix));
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

        builder.Append(nameof(Title));
        builder.Append(" = ");
        builder.Append(Title);
        builder.Append(", ");

        builder.Append(nameof(Description));
        builder.Append(" = ");
        builder.Append(Description);
        return true;
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        var hash = base.GetHashCode();
        // The multiplication must wrap, which needs an unchecked context. A null Title or
        // Description hashes consistently.
        hash = (hash * -1521134295) + EqualityComparer<Guid?>.Default.GetHashCode(DataverseId);
        hash = (hash * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(Title);
        hash = (hash * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(Description);
        return hash;
    }

    /// <summary>
    /// Checks if this instance is equal to the given <see cref="NameSuffix"/> object.
    /// </summary>
    /// <param name="other">The <see cref="NameSuffix"/> object to compare against this instance.</param>
    /// <returns>True if the instances are equal; otherwise false.</returns>
    public virtual bool Equals(NameSuffix? other)
    {
        // other is dereferenced only after base.Equals succeeds, so that call must reject null.
        // Suffixes with null Titles compare equal if the rest matches.
        return ReferenceEquals(this, other) ||
               (base.Equals(other) &&
                EqualityComparer<Guid?>.Default.Equals(DataverseId, other.DataverseId) &&
                EqualityComparer<string?>.Default.Equals(Title, other.Title) &&
                EqualityComparer<string?>.Default.Equals(Description, other.Description));
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NameSuffix"/> class with the properties of another instance.
    /// </summary>
    /// <param name="original">The original instance from which to copy properties.</param>
    protected NameSuffix(NameSuffix original) : base(original)
    {
        // No [SetsRequiredMembers] is needed here, because this record declares no required
        // members.
        DataverseId = original.DataverseId;
        Title = original.Title;
        Description = original.Description;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NameSuffix"/> class.
    /// </summary>
    public NameSuffix()
    {
    }

    #endregion
}
