/*
 * Address parts that an address format can use, each paired with a DataverseEnum number and a
 * Display Description. None is set to 0 and the rest number upward from it. Each DataverseEnum
 * number is 200000000 plus that value; for example, City is 2 and 200000002, up to LocalityRU at
 * 20 and 200000020.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Organization.Enums;

public enum AddressApplicationObject
{
    /// <summary>
    /// None has an empty Description, unlike every other member.
    /// </summary>
    [DataverseEnum(200000000), Display(Description = "")]
    None = 0,

    [DataverseEnum(200000001), Display(Description = "ZIP/postal code")]
    ZipCode,

    [DataverseEnum(200000002), Display(Description = "City")]
    City,

    [DataverseEnum(200000003), Display(Description = "County")]
    County,

    [DataverseEnum(200000004), Display(Description = "State or province")]
    State,

    [DataverseEnum(200000005), Display(Description = "Country/region")]
    CountryRegion,

    /// <summary>
    /// Descriptions do not always match member names: StreetName shows as Street, and
    /// BuildingCompliment as Building complement.
    /// </summary>
    [DataverseEnum(200000006), Display(Description = "Street")]
    StreetName,

    [DataverseEnum(200000007), Display(Description = "District")]
    District,

    [DataverseEnum(200000008), Display(Description = "Street number")]
    StreetNumber,

    [DataverseEnum(200000009), Display(Description = "Building complement")]
    BuildingCompliment,

    [DataverseEnum(200000010), Display(Description = "Post box")]
    PostBox,

    /// <summary>
    /// Russian only. Street code
    /// </summary>
    [DataverseEnum(200000011), Display(Description = "Street code")]
    StreetIdRU,

    /// <summary>
    /// Russian only. Building
    /// </summary>
    [DataverseEnum(200000012), Display(Description = "Building")]
    BuildingRU,

    /// <summary>
    /// Russian only. Apartment
    /// </summary>
    [DataverseEnum(200000013), Display(Description = "Apartment")]
    ApartmentRU,

    /// <summary>
    /// Russian only. House
    /// </summary>
    [DataverseEnum(200000014), Display(Description = "Group of houses")]
    HouseRU,

    /// <summary>
    /// Russian only. Flat
    /// </summary>
    [DataverseEnum(200000015), Display(Description = "Group of flats")]
    FlatRU,
    /// <summary>
    /// Russian only. OKSM
    /// </summary>
    [DataverseEnum(200000016), Display(Description = "Code by OKSM")]
    CountryOKSMCodeRU,

    /// <summary>
    /// AddressFormat falls between RU-suffixed members; a member inserted above it would shift its
    /// implicit value to 18 while its DataverseEnum stays 200000017.
    /// </summary>
    [DataverseEnum(200000017), Display(Description = "Address Format")]
    AddressFormat,

    /// <summary>
    /// SteadRU, SettlementRU and LocalityRU lack the Russian-only summaries that their RU siblings
    /// carry.
    /// </summary>
    [DataverseEnum(200000018), Display(Description = "Land plots")]
    SteadRU,

    [DataverseEnum(200000019), Display(Description = "Urban/Rural settlement")]
    SettlementRU,

    [DataverseEnum(200000020), Display(Description = "Locality")]
    LocalityRU
}
