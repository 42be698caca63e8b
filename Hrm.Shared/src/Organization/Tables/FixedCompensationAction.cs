using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents a Fixed Compensation action
/// </summary>
/// <remarks>
/// This class stores the Fixed Compensation Action
/// </remarks>
[ODataTable(null)]
[DataverseTable("mserp_hcmfixedcompensationactionentity", "mserp_hcmfixedcompensationactionentities")]
[Index(nameof(LegalEntityId), nameof(Action), IsUnique = true)]
public record FixedCompensationAction : BaseTable, IDataverseTable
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
    /// Gets or sets the associated Action.
    /// </summary>
    [Required]
    [MaxLength(10)]
    [DataverseMap]
    [DataverseKey]
    [DataverseEditable(false)]    
    public required string Action
    {
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the parent LegalEntityId.
    /// </summary>
    [DataverseMapTable("mserp_dataareaid", typeof(LegalEntity), MissingRelatedRecordBehavior.Create)]
    [DataverseKey]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(LegalEntity), new[] { nameof(LegalEntity.LegalEntityId), nameof(LegalEntity.Name) })]
    public Guid LegalEntityId
    {
        // An action code may repeat across legal entities: the unique index is on the pair
        // (LegalEntityId, Action), and both are Dataverse keys.
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the parent LegalEntity.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LegalEntity? LegalEntity { get; set; }

    /// <summary>
    /// Gets or sets the associated Description.
    /// </summary>
    [Required]
    [MaxLength(60)]
    [DataverseMap]
    public required string Description
    {
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the associated Type.
    /// </summary>
    [DataverseMap("mserp_type")]
    [Editable(false)]
    [Range(1, 7, ErrorMessage = "The value of field {0} cannot be None")]
    [Label("Type")]
    public CompensationActionType ActionType
    {
        // Range(1, 7) rejects 0, and the default of HireRehire lets a new instance pass that
        // check.
        get;
        set;
    } = CompensationActionType.HireRehire;

    /// <summary>
    /// Gets or sets the associated Active.
    /// </summary>
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool Active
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
        _ = stringBuilder.Append(nameof(FixedCompensationAction));
        _ = stringBuilder.Append(" { ");
        // PrintMembers always returns true, so the text always ends " }".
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
        // Adds the separator only when the base printed members.
        if (base.PrintMembers(builder))
        {
            _ = builder.Append(", ");
        }

        _ = builder.Append($"{nameof(DataverseId)} = ");
        // A null DataverseId appends nothing, leaving "DataverseId = " empty.
        _ = builder.Append(DataverseId?.ToString());
        _ = builder.Append($", {nameof(Action)} = ");
        _ = builder.Append(Action);
        _ = builder.Append($", {nameof(LegalEntityId)} = ");
        _ = builder.Append(LegalEntityId.ToString());
        _ = builder.Append($", {nameof(LegalEntity)} = ");
        // Appends the nested record's own ToString, or nothing when it is not loaded.
        _ = builder.Append(LegalEntity);
        _ = builder.Append($", {nameof(Description)} = ");
        _ = builder.Append(Description);
        _ = builder.Append($", {nameof(ActionType)} = ");
        _ = builder.Append(ActionType.ToString());
        _ = builder.Append($", {nameof(Active)} = ");
        _ = builder.Append(Active.ToString());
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
        // Each field is folded in as hash * -1521134295 + fieldHash, starting from the base hash.
        // Overflow wraps in the default unchecked context. Operator precedence gives the later,
        // unbracketed terms the same nesting as the bracketed ones. Keep the field list identical
        // to Equals so equal records hash alike.
        return ((((((((((base.GetHashCode() * -1521134295) + EqualityComparer<Guid?>.Default.GetHashCode(DataverseId)) * -1521134295) + EqualityComparer<string>.Default.GetHashCode(Action)) * -1521134295) + EqualityComparer<Guid>.Default.GetHashCode(LegalEntityId)) * -1521134295) + EqualityComparer<LegalEntity?>.Default.GetHashCode(LegalEntity)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Description)) * -1521134295 + EqualityComparer<CompensationActionType>.Default.GetHashCode(ActionType)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(Active);
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified <see cref="FixedCompensationAction"/> value.
    /// </summary>
    /// <param name="other">A <see cref="FixedCompensationAction"/> value to compare to this instance.</param>
    /// <returns>
    /// <see langword="true"/> if <paramref name="other"/> has the same value as this instance; otherwise, <see langword="false"/>.
    /// </returns>
    public virtual bool Equals(FixedCompensationAction? other)
    {
        // Other is read only after base.Equals(other) has returned true. The LegalEntity
        // navigation is compared too, so a row with it loaded is not equal to the same row without
        // it.
        return ((object)this == other || (base.Equals(other) && EqualityComparer<Guid?>.Default.Equals(DataverseId, other.DataverseId) && EqualityComparer<string>.Default.Equals(Action, other.Action) && EqualityComparer<Guid>.Default.Equals(LegalEntityId, other.LegalEntityId) && EqualityComparer<LegalEntity?>.Default.Equals(LegalEntity, other.LegalEntity) && EqualityComparer<string>.Default.Equals(Description, other.Description) && EqualityComparer<CompensationActionType>.Default.Equals(ActionType, other.ActionType) && EqualityComparer<bool>.Default.Equals(Active, other.Active)));
    }

    /// <summary>
    /// Initializes a new instance of FixedCompensationAction.
    /// </summary>
    [SetsRequiredMembers]
    protected FixedCompensationAction(FixedCompensationAction original) : base(original)
    {
        // This is the copy constructor used by 'with'. It carries SetsRequiredMembers, so it must
        // assign the required members Action and Description; dropping either leaves it null with
        // no compile error.
        this.DataverseId = original.DataverseId;
        this.Action = original.Action;
        this.LegalEntityId = original.LegalEntityId;
        // Only the reference is copied, so the clone shares the same LegalEntity object.
        this.LegalEntity = original.LegalEntity;
        this.Description = original.Description;
        this.ActionType = original.ActionType;
        this.Active = original.Active;
    }

    /// <summary>
    /// Initializes a new instance of FixedCompensationAction.
    /// </summary>
    public FixedCompensationAction()
        : base()
    {
    }

    #endregion Methods
}
