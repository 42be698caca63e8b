using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;

using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents a addresses country region.
/// </summary>
[DataverseTable("mserp_logisticsaddresscountryregionentity", "mserp_logisticsaddresscountryregionentities")]
[Index(nameof(CountryRegion), IsUnique = true)]
[ODataTable]
public record AddressCountryRegion : BaseTable, IDataverseTable
{
    /// <summary>
    /// Foreign key to the DataverseId column.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Country or region.
    /// </summary>
    [Required]
    [MaxLength(10)]
    [DataverseMap("mserp_countryregion")]
    [DataverseKey]
    [DataverseEditable(false)]
    public string CountryRegion { get; set; }

    /// <summary>
    /// Sync resolves mserp_currencycode to a Currency row, using
    /// MissingRelatedRecordBehavior.Create when no match exists. Unlike AddressFormatId, this key
    /// is optional, so a country/region may have no currency.
    /// </summary>
    [DataverseMapTable("mserp_currencycode", typeof(Currency), MissingRelatedRecordBehavior.Create)]
    [Request.Attributes.CustomFormLookup(typeof(Currency), nameof(Organization.Tables.Currency.CurrencyCode), nameof(Organization.Tables.Currency.Name))]
    public Guid? CurrencyId { get; set; }

    /// <summary>
    /// Access to properties for the Currency column.
    /// </summary>
    public virtual Currency? Currency { get; set; }

    /// <summary>
    /// Optional, at most two characters; a longer incoming mserp_isocode value breaks the MaxLength
    /// rule.
    /// </summary>
    [MaxLength(2)]
    [DataverseMap("mserp_isocode")]
    public string? ISOCode { get; set; }

    /// <summary>
    /// Foreign key to the AddressFormat column.
    /// </summary>
    [Required]
    [DataverseMapTable("mserp_addressformat", typeof(AddressFormat), MissingRelatedRecordBehavior.Create)]
    [Request.Attributes.CustomFormLookup(typeof(AddressFormat), nameof(Organization.Tables.AddressFormat.Name), nameof(Organization.Tables.AddressFormat.Description))]
    public Guid AddressFormatId { get; set; }

    /// <summary>
    /// Access to properties for the AddressFormat column.    
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual AddressFormat? AddressFormat { get; set; }

    /// <summary>
    /// Like ShortName and LongName, this is marked DataverseNotMapIncomming, so incoming sync does
    /// not set it. Unlike them, it has no length limit.
    /// </summary>
    [DataverseNotMapIncomming]
    public string? Description { get; set; }

    /// <summary>
    /// Gets or sets ShortName.
    /// </summary>
    [MaxLength(255)]
    [Label("Short name")]
    [DataverseNotMapIncomming]
    public string? ShortName { get; set; }

    /// <summary>
    /// Gets or sets LongName.
    /// </summary>
    [MaxLength(255)]
    [Label("Long name")]
    [DataverseNotMapIncomming]
    public string? LongName { get; set; }
}
