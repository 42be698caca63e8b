using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents a fuel type
/// </summary>
/// <remarks>
/// This holds the name and description of a fuel type.
/// </remarks>
[ODataTable(null)]
[Index(nameof(Name), IsUnique = true)]
public record FuelType : BaseTable
{
    #region Final fields

    /// <summary>
    /// Gets or sets the associated Name.
    /// </summary>
    [Required]
    [MaxLength(30)]
    public string Name
    {
        // Required, at most 30 characters and unique by index. It is not a required member, so the
        // compiler does not force it to be set.
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the associated Description.
    /// </summary>
    [MaxLength(100)]
    public string? Description
    {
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
        _ = stringBuilder.Append(nameof(FuelType));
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

        _ = builder.Append($"{nameof(Name)} = ");
        _ = builder.Append(Name);
        _ = builder.Append($", {nameof(Description)} = ");
        // A null Description appends nothing.
        _ = builder.Append(Description);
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
        // Uses the same members as Equals, combined with the same multiplier, so equal fuel types
        // hash alike.
        return (((base.GetHashCode() * -1521134295) + EqualityComparer<string>.Default.GetHashCode(Name)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(Description);
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified <see cref="FuelType"/> value.
    /// </summary>
    /// <param name="other">A <see cref="FuelType"/> value to compare to this instance.</param>
    /// <returns>
    /// <see langword="true"/> if <paramref name="other"/> has the same value as this instance; otherwise, <see langword="false"/>.
    /// </returns>
    public virtual bool Equals(FuelType? other)
    {
        // Other is dereferenced only after base.Equals(other) succeeds; a null Description equals
        // only another null.
        return ((object)this == other || (base.Equals(other) && EqualityComparer<string>.Default.Equals(Name, other.Name) && EqualityComparer<string?>.Default.Equals(Description, other.Description)));
    }

    /// <summary>
    /// Initializes a new instance of FuelType.
    /// </summary>
    protected FuelType(FuelType original) : base(original)
    {
        // This copy constructor backs 'with' expressions.
        this.Name = original.Name;
        this.Description = original.Description;
    }

    /// <summary>
    /// Initializes a new instance of FuelType.
    /// </summary>
    public FuelType()
        : base()
    {
    }

    #endregion Methods
}
