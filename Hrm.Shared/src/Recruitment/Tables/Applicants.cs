/*
 * Defines plain data records for an applicant's file attachments, identification numbers and
 * addresses, with no behavior of their own. Required and MaxLength rules take effect only when a
 * DataAnnotations validator checks an instance. Label values come from a project attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Recruitment.Tables;
#region Tables

public record ApplicantAttachment(){
    /// <summary>
    /// Required strings start as null! only to satisfy nullable analysis, so an instance stays null
    /// here until assigned, and Required then fails validation.
    /// </summary>
    [Required, MaxLength(100), Label("File")] public string FileName { get; set; } = null!;
    [Required, MaxLength(100)]                 public string BlobName { get; set; } = null!;
    /// <summary>
    /// Without a Required rule, an unset CreatedDate keeps the default DateTimeOffset value rather
    /// than failing validation.
    /// </summary>
    public DateTimeOffset CreatedDate { get; set; }
    [MaxLength(256)]                           public string? CreatedBy { get; set; }
}
#endregion
#region Joins

public record ApplicantIdentificationNumber {
    public Guid RecordId { get; set; }
    public Guid IdentificationTypeId { get; set; }
    /// <summary>
    /// Holds a type name up to 15 characters alongside its Guid, so both must be kept in step by
    /// whoever fills them.
    /// </summary>
    [Required, MaxLength(15)] public string IdentificationType { get; set; } = null!;
    [Required, MaxLength(35)] public string IdentificationNumber { get; set; } = null!;
    [Label("Primary")]       public bool IsPrimary { get; set; }
}
#endregion

public record ApplicantAddress() {
    public Guid RecordId { get; set; }
    [MaxLength(60)]          public string? AddressDescription { get; set; }
    [MaxLength(40)]          public string? AddressLocationId { get; set; }
    [MaxLength(1000), Label("Purpose")] public string? AddressLocationRoles { get; set; }
    [MaxLength(60), Label("Building")]         public string? AddressBuilding { get; set; }
    [MaxLength(60), Label("City")] public string? AddressCity { get; set; }
    [MaxLength(10), Label("AddressCountryRegion")] public string? AddressCountryRegionId { get; set; }
    [MaxLength(2)]           public string? AddressCountryRegionISOCode { get; set; }
    [MaxLength(30)]          public string? AddressCountyId { get; set; }
    [MaxLength(250), Label("Address")] public string? FormattedAddress { get; set; }
    [MaxLength(60), Label("DistrictName")] public string? AddressDistrictName { get; set; }
    [MaxLength(20), Label("PostBox")] public string? AddressPostBox { get; set; }
    [MaxLength(10), Label("State")] public string? AddressState { get; set; }       
    [MaxLength(50), Label("County")] public string? AddressCountry { get; set; }
    [MaxLength(250), Label("Street")] public string? AddressStreet { get; set; }
    [MaxLength(20), Label("StreetNumber")] public string? AddressStreetNumber { get; set; }
    [MaxLength(50), Label("Apartment")] public string? AddressApartment { get; set; }
    [MaxLength(10), Label("ZipCode")] public string? AddressZipCode { get; set; }
    [MaxLength(255)]         public string? BuildingCompliment { get; set; }
    [Label("Primary")] public bool IsPrimary { get; set; }
    [Label("Private")] public bool IsPrivate { get; set; }
    public bool IsPrivatePostalAddress { get; set; }
    /// <summary>
    /// Effective defaults to MinValue and Expiration to MaxValue, so an address created without
    /// dates counts as valid for every instant.
    /// </summary>
    public DateTimeOffset Effective { get; set; } = DateTimeOffset.MinValue;
    public DateTimeOffset Expiration  { get; set; } = DateTimeOffset.MaxValue;
}
