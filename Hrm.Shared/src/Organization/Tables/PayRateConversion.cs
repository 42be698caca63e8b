/*
 * Defines a pay rate conversion record stored through Entity Framework Core and marked for
 * Dataverse mapping. Each row belongs to one legal entity, is named uniquely within it, and holds
 * a period plus four conversion factors.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;


namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// The unique composite index lets the same Name appear under different legal entities, but not
/// twice within one.
/// </summary>
[ODataTable]
[Index(nameof(LegalEntityId), nameof(Name), IsUnique = true)]
[DataverseTable("mserp_hcmpayrateconversionentity", "mserp_hcmpayrateconversionentities")]
public record PayRateConversion : BaseTable, IDataverseTable
{
    public PayRateConversion() : base() { }
    /// <summary>
    /// Record equality compares this contract type on both sides, so instances compare as
    /// PayRateConversion.
    /// </summary>
    protected override Type EqualityContract => typeof(PayRateConversion);

    [ImportExportExclude]
    public Guid? DataverseId { get; set; }
    [Required]
    [MaxLength(10), DataverseMap("mserp_payrateconversion"), DataverseKey, DataverseEditable(false), Label("PayRateConversion")]
    public required string Name { get; set; }

    /// <summary>
    /// Together with Name, this is marked as a Dataverse key, matching the unique index.
    /// </summary>
    [Required]
    [DataverseMapTable("mserp_dataareaid", typeof(LegalEntity), MissingRelatedRecordBehavior.Create), DataverseKey, DataverseEditable(false)]
    [CustomFormLookup(typeof(LegalEntity), nameof(LegalEntity.LegalEntityId), nameof(LegalEntity.Name))]
    public Guid LegalEntityId { get; set; }

    /// <summary>
    /// Restrict stops Entity Framework Core from cascading a LegalEntity delete to its conversions.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LegalEntity LegalEntity { get; set; }

    [MaxLength(60), DataverseMap()]
    public string? Description { get; set; }

    [DataverseMap()]
    public PayRatePeriod Period { get; set; }

    /// <summary>
    /// Precision(32,16) stores up to 16 digits before and 16 after the decimal point.
    /// </summary>
    [Precision(32,16), DataverseMap(), Label("Hourly")]
    public decimal HourlyConversionFactor { get; set; }

    [Precision(32,16), DataverseMap(), Label("Weekly")]
    public decimal WeeklyConversionFactor { get; set; }
    
    [Precision(32,16), DataverseMap(), Label("Monthly")]
    public decimal MonthlyConversionFactor { get; set; }

    [Precision(32,16), DataverseMap(), Label("Annual")]
    public decimal AnnualConversionFactor { get; set; }
}
