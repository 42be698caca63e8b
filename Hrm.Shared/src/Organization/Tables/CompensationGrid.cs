using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// A grid of compensation options for the organization.
/// </summary>
[ODataTable]
[Index(nameof(LegalEntityId), nameof(Name), IsUnique = true)]
[DataverseTable("mserp_hcmcompensationgridentity", "mserp_hcmcompensationgridentities")]
public record CompensationGrid : BaseTable, IDataverseTable
{
    /// <summary>
    /// The identity of the table in Dataverse.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// The name of the compensation grid.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [Required]
    [MaxLength(10)]
    [DataverseMap("mserp_gridid")]
    [DataverseKey]
    [DataverseEditable(false)]
    public required string Name { get; set; }

    /// <summary>
    /// The description of the compensation grid.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [Required]
    [MaxLength(60)]
    [DataverseMap]
    [DataverseDefault(null)]
    public required string Description { get; set; }

    /// <summary>
    /// The legal entity to which the compensation grid applies. This is a required value.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [DataverseMapTable("mserp_dataareaid", typeof(LegalEntity), MissingRelatedRecordBehavior.Create)]
    [DataverseKey]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(LegalEntity), nameof(LegalEntity.LegalEntityId), nameof(LegalEntity.Name))]
    public Guid LegalEntityId { get; set; }

    /// <summary>
    /// Restrict makes deleting a legal entity fail while any grid still points to it, instead of
    /// removing its grids. The unique index pairs LegalEntityId with Name, so the same grid name
    /// can exist once in each legal entity.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LegalEntity? LegalEntity { get; set; }

    /// <summary>
    /// The currency identity that the compensation grid uses. This is an optional value.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [DataverseMapTable("mserp_currency", typeof(Currency), MissingRelatedRecordBehavior.Create)]
    [Editable(false)]
    [CustomFormLookup(typeof(Currency), nameof(Currency.CurrencyCode), nameof(Currency.Name))]
    public Guid? CurrencyId { get; set; }

    /// <summary>
    /// CurrencyId is nullable, so a grid may have no currency, and this navigation then has nothing
    /// to point to. While any grid references a currency, Restrict blocks deleting that currency.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Currency? Currency { get; set; }

    /// <summary>
    /// The compensation reference point id.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [CustomFormLookup(typeof(CompensationReferencePoint), nameof(CompensationReferencePoint.ReferenceSetup), nameof(CompensationReferencePoint.Description))]
    [DataverseKey]
    [Required]
    [Editable(false)]
    [DataverseMapTable("_mserp_fk_hrccomprefpointsetup_id_value", typeof(CompensationReferencePoint), nameof(CompensationReferencePoint.DataverseId), "mserp_referencesetup")]
    public required Guid CompensationReferencePointId { get; set; }

    /// <summary>
    /// Restrict blocks deleting a reference point that any grid uses. The reference point id is
    /// required and, with Name and LegalEntityId, forms the Dataverse key, so all three together
    /// identify a grid in Dataverse.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual CompensationReferencePoint? CompensationReferencePoint { get; set; }

    /// <summary>
    /// The type of the compensation grid.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [Editable(false)]
    [DataverseMap("mserp_type")]
    [Label("LevelType")]
    [Range(1, 3, ErrorMessage = "The value of field {0} cannot be None")]
    public CompensationType LevelType { get; set; } = CompensationType.Grade;

    /// <summary>
    /// The effective date of the compensation grid.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [DataverseMap]
    [CompareWith(nameof(ExpirationDate), CompareOperator.LessThan)]
    [Editable(false)]
    public DateTimeOffset EffectiveDate { get; set; } = DateTimeOffset.MinValue;

    /// <summary>
    /// The expiration date of the compensation grid.
    /// </summary>
    /// <remarks>
    /// Minimum versions:
    ///   - All versions
    /// </remarks>
    [DataverseMap]
    [CompareWith(nameof(EffectiveDate), CompareOperator.GreaterThan)]
    public DateTimeOffset ExpirationDate { get; set; } = DateTimeOffset.MaxValue;
}
