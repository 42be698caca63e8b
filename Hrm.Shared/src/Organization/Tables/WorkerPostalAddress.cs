using System;
using System.Text.Json.Serialization;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Enums;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Request.Attributes;

using Microsoft.EntityFrameworkCore;

using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Tables
{
    /// <summary>
    /// Represents a worker's postal address.
    /// </summary>
    [DataAnnotations.Schema.Table("WorkerPostalAddresses")]
    [ODataTable("WorkerPostalAddresses")]
    [Index(nameof(WorkerId), nameof(AddressLocationId), nameof(Effective), IsUnique = true)]
    [ApplyNumberSequence(nameof(AddressLocationId))]
    [DataverseTable("mserp_hcmworkerpostaladdressv2entity", "mserp_hcmworkerpostaladdressv2entities")]
    public record WorkerPostalAddress : BaseTable, IDataverseTable
    {
        /// <summary>
        /// Worker postal address Dataverse id.
        /// </summary>
        [ImportExportExclude]
        public Guid? DataverseId { get; set; }


        /// <summary>
        /// Specifies whether the address currently applies.
        /// </summary>
        [JsonIgnore]
        public virtual bool IsActive => Effective <= DateTimeOffset.UtcNow && Expiration >= DateTimeOffset.UtcNow;


        /// <summary>
        /// The Id of related <see cref="Worker"/>.
        /// </summary>
        [DataverseKey]
        [DataverseMapTable("mserp_personnelnumber", typeof(Worker), MissingRelatedRecordBehavior.Create)]
        [DataverseEditable(false, null)]
        [CustomFormLookup(typeof(Worker), [nameof(Worker.PersonnelNumber), nameof(Worker.Name)])]
        public Guid? WorkerId { get; set; }
        
        
        /// <summary>
        /// The worker object.
        /// </summary>
        public virtual Worker? Worker { get; set; }


        /// <summary>
        /// The unique service-generated identifier for the instance of address.
        /// </summary>
        [DataAnnotations.MaxLength(40)]
        [DataverseMap]
        [DataverseKey]
        [DataverseEditable(false, null)]
        public string? AddressLocationId { get; set; }

        /// <summary>
        /// The date and time when the address starts to apply.
        /// </summary>
        [DataverseMap]
        [DataverseKey]
        [DataAnnotations.Editable(false)]
        public DateTimeOffset Effective { get; set; }

        /// <summary>
        /// The end date of the time period in which the address is applied.
        /// </summary>
        [DataverseMap]
        public DateTimeOffset Expiration { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the worker address is marked as primary address.
        /// </summary>
        [DataverseMapEnumToBool(null, yValue: 200000001, nValue: 200000000)]
        [Label("Primary")]
        public bool IsPrimary { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the worker address is owner location.
        /// </summary>
        [DataverseMapEnumToBool(null, yValue: 200000001, nValue: 200000000)]
        public bool IsLocationOwner { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the worker address is tax registration registered address.
        /// </summary>
        [DataverseMapEnumToBool(null, yValue: 200000001, nValue: 200000000)]
        public bool IsPrimaryTaxRegistration { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the worker address is private.
        /// </summary>
        [DataverseMapEnumToBool(null, yValue: 200000001, nValue: 200000000)]
        [Label("Private")]
        public bool IsPrivate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the worker address is personal address.
        /// </summary>
        [DataverseMapEnumToBool(null, yValue: 200000001, nValue: 200000000)]
        public bool IsPrivatePostalAddress { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the worker address is delivery address of worker.
        /// </summary>
        [DataverseMapEnumToBool(null, yValue: 200000001, nValue: 200000000)]
        public bool IsRoleDelivery { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the worker address is home address.
        /// </summary>
        [DataverseMapEnumToBool(null, yValue: 200000001, nValue: 200000000)]
        public bool IsRoleHome { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the worker address is belonged to role invoice.
        /// </summary>
        [DataverseMapEnumToBool(null, yValue: 200000001, nValue: 200000000)]
        public bool IsRoleInvoice { get; set; }

        /// <summary>
        /// Gets the role of address. Address can hold multiple roles, mainly for identifying the purpose of the address or desribing the address.
        /// </summary>
        [DataAnnotations.MaxLength(1000)]
        [DataverseMap]
        [Label("Purpose")]
        public string? AddressLocationRoles { get; set; }

        /// <summary>
        /// Gets the address.
        /// </summary>
        [DataAnnotations.MaxLength(250)]
        [Label("Address")]
        public string? FormattedAddress { get; set; }

        /// <summary>
        /// Gets the name of the building where the worker residence is located.
        /// </summary>
        [DataAnnotations.MaxLength(10)]
        [DataverseMap]
        [Label("Building")]
        public string? AddressBuilding { get; set; }

        /// <summary>
        /// Gets the city where the worker resides.
        /// </summary>
        [DataAnnotations.MaxLength(60)]
        [DataverseMap]
        [Label("City")]
        public string? AddressCity { get; set; }

        /// <summary>
        /// Specifies the worker address country or region id.
        /// </summary>
        [DataAnnotations.MaxLength(10)]
        [DataverseMap]
        [Label("AddressCountryRegion")]
        public string? AddressCountryRegionId { get; set; }

        /// <summary>
        /// Specifies the worker address country or region ISO code.
        /// </summary>
        [DataAnnotations.MaxLength(2)]
        [DataverseMap]
        [Label("CountryRegionISO")]
        public string? AddressCountryRegionISOCode { get; set; }

        /// <summary>
        /// Specifies the county id for the worker address.
        /// </summary>
        [DataAnnotations.MaxLength(30)]
        [DataverseMap]
        [Label("County")]
        public string? AddressCountyId { get; set; }
        /// <summary>
        /// Gets a description of the location.
        /// </summary>
        [DataAnnotations.MaxLength(60)]
        [DataverseMap]
        public string? AddressDescription { get; set; }

        /// <summary>
        /// Gets the name of the district where the worker resides.
        /// </summary>
        [DataAnnotations.MaxLength(60)]
        [DataverseMap]
        [Label("DistrictName")]
        public string? AddressDistrictName { get; set; }

        /// <summary>
        /// Gets the postal code of postbox where the worker resides.
        /// </summary>
        [DataAnnotations.MaxLength(20)]
        [DataverseMap]
        [Label("PostBox")]
        public string? AddressPostBox { get; set; }

        /// <summary>
        /// Gets the state where the worker resides.
        /// </summary>
        [DataAnnotations.MaxLength(10)]
        [DataverseMap]
        [Label("State")]
        public string? AddressState { get; set; }

        /// <summary>
        /// Gets the street where the worker resides.
        /// </summary>
        [DataAnnotations.MaxLength(250)]
        [DataverseMap]
        [Label("Street")]
        public string? AddressStreet { get; set; }

        /// <summary>
        /// Gets the number of the street where the worker resides.
        /// </summary>
        [DataAnnotations.MaxLength(20)]
        [DataverseMap]
        [Label("StreetNumber")]
        public string? AddressStreetNumber { get; set; }

        /// <summary>
        /// Gets the apartment number or letter where the worker residence is located.
        /// </summary>
        [DataAnnotations.MaxLength(10)]
        [DataverseMap]
        [Label("Apartment")]
        public string? AddressApartment { get; set; }

        /// <summary>
        /// Gets the zip code where the worker resides.
        /// </summary>
        [DataAnnotations.MaxLength(10)]
        [DataverseMap]
        [Label("ZipCode")]
        public string? AddressZipCode { get; set; }

        /// <summary>
        /// Specifies the worker address that is related to the complement for the building number.
        /// </summary>
        [DataAnnotations.MaxLength(60)]
        [DataverseMap]
        public string? BuildingCompliment { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="WorkerPostalAddress"/> class with an effective date of DateTimeOffset.MinValue and an expiration date of DateTimeOffset.MaxValue.
        /// </summary>
        public WorkerPostalAddress()
        {
            // Starting at the earliest representable instant means a new address counts as already
            // in effect, so IsActive needs only a passed Expiration to turn false. Effective is
            // also part of the unique index with WorkerId and AddressLocationId, and a Dataverse
            // key marked as not editable. So two addresses for the same worker and location id
            // cannot both keep this default and must differ in their start. The value should be
            // settled before the first save rather than changed later.
            Effective = DateTimeOffset.MinValue;
            // Together with the start above, this makes the period open-ended, so IsActive is true
            // at any current time until a real end is set. For example, an address built with both
            // defaults is active now, while setting Expiration to yesterday makes IsActive false.
            // Setting Effective to tomorrow also makes it false until that moment passes. IsActive
            // compares both bounds inclusively, so an address whose Expiration equals the current
            // instant still counts as active. The end date is not part of the unique index, so
            // closing a period by changing it never clashes with another row. DateTimeOffset
            // compares by UTC instant, so the offset stored with either bound does not change the
            // result.
            Expiration = DateTimeOffset.MaxValue;
        }
    }
}
