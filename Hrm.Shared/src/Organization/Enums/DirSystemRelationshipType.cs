/*
 * Enumerates the kinds of relationship that can link two directory parties, covering family ties,
 * organization structure, team roles, beneficiaries, trading partners and tax roles. Each of the
 * 43 members carries a Display description and a DataverseEnum number equal to 200000000 plus its
 * implicit value. Implicit values come from declaration order, so new members belong at the end.
 * Inserting one earlier shifts every later member's value away from its DataverseEnum number.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum DirSystemRelationshipType
{
    /// <summary>
    /// None is value 0, so a default or unset field of this type reads as None.
    /// </summary>
    [DataverseEnum(200000000)]
    [Display(Description = "None")]
    None,

    [DataverseEnum(200000001)]
    [Display(Description = "Contact")]
    Contact,

    [DataverseEnum(200000002)]
    [Display(Description = "Subsidiary")]
    Subsidiary,

    [DataverseEnum(200000003)]
    [Display(Description = "Board member")]
    BoardMember,

    /// <summary>
    /// DomesticPartner, Partner and SpousePartner are separate members with separate numbers, so
    /// code matching on one does not match the others.
    /// </summary>
    [DataverseEnum(200000004)]
    [Display(Description = "Domestic partner")]
    DomesticPartner,

    [DataverseEnum(200000005)]
    [Display(Description = "Membership")]
    Membership,

    /// <summary>
    /// ParentChild is distinct from the later Parent and Child members, which carry their own
    /// numbers 200000026 and 200000027.
    /// </summary>
    [DataverseEnum(200000006)]    
    [Display(Description = "Parent/Child")]
    ParentChild,

    [DataverseEnum(200000007)]

    [Display(Description = "Partner")]
    Partner,

    [DataverseEnum(200000008)]
    [Display(Description = "Sibling")]
    Sibling,

    [DataverseEnum(200000009)]
    [Display(Description = "Spouse/Partner")]
    SpousePartner,

    /// <summary>
    /// Acquired through ParentChildOperatingUnits link organizations. The legal entity and
    /// operating unit variants are separate members from the plain ParentSubsidiary and
    /// ParentChild.
    /// </summary>
    [DataverseEnum(200000010)]
    [Display(Description = "Acquired")]
    Acquired,

    [DataverseEnum(200000011)]
    [Display(Description = "Parent/Subsidiary")]
    ParentSubsidiary,

    [DataverseEnum(200000012)]
    [Display(Description = "Unit/Subunit")]
    UnitSubunit,

    [DataverseEnum(200000013)]
    [Display(Description = "Merged")]
    Merged,

    [DataverseEnum(200000014)]
    [Display(Description = "Parent/Subsidiary legal entities")]
    ParentSubsidiaryLegalEntities,

    [DataverseEnum(200000015)]
    [Display(Description = "Parent/Child operating units")]
    ParentChildOperatingUnits,

    [DataverseEnum(200000016)]
    [Display(Description = "Person responsible for the organization")]
    PersonResponsibleForOrganization,

    [DataverseEnum(200000017)]
    [Display(Description = "Team member")]
    TeamMember,

    [DataverseEnum(200000018)]
    [Display(Description = "Team leader")]
    TeamLeader,

    [DataverseEnum(200000019)]
    [Display(Description = "Administrator")]
    Administrator,

    [DataverseEnum(200000020)]
    [Display(Description = "Family contact")]
    FamilyContact,

    [DataverseEnum(200000021)]
    [Display(Description = "Other contact")]
    OtherContact,

    [DataverseEnum(200000022)]
    [Display(Description = "Ex-spouse")]
    ExSpouse,

    /// <summary>
    /// The three beneficiary members differ only by the kind of beneficiary party named in their
    /// Display text.
    /// </summary>
    [DataverseEnum(200000023)]
    [Display(Description = "Beneficiary organization")]
    BeneficiaryOrganization,

    [DataverseEnum(200000024)]
    [Display(Description = "Beneficiary estate")]
    BeneficiaryEstate,

    [DataverseEnum(200000025)]
    [Display(Description = "Beneficiary trust")]
    BeneficiaryTrust,

    [DataverseEnum(200000026)]
    [Display(Description = "Parent")]
    Parent,

    [DataverseEnum(200000027)]
    [Display(Description = "Child")]    
    Child,

    /// <summary>
    /// Customer through ProspectiveVendorContact cover trading, staffing and tax roles.
    /// ProspectiveVendor, ProspectiveVendorContactLegalEntity and ProspectiveVendorContact are
    /// three separate members.
    /// </summary>
    [DataverseEnum(200000028)]
    [Display(Description = "Customer")]
    Customer,

    [DataverseEnum(200000029)]
    [Display(Description = "Vendor")]
    Vendor,

    [DataverseEnum(200000030)]
    [Display(Description = "Prospect")]
    Prospect,

    [DataverseEnum(200000031)]
    [Display(Description = "Competitor")]
    Competitor,
    [DataverseEnum(200000032)]
    [Display(Description = "Worker")]
    Worker,
    [DataverseEnum(200000033)]
    [Display(Description = "Applicant")]
    Applicant,

    [DataverseEnum(200000034)]
    [Display(Description = "Disallowed vendor")]
    DisallowedVendor,

    [DataverseEnum(200000035)]
    [Display(Description = "Prospective vendor")]
    ProspectiveVendor,

    [DataverseEnum(200000036)]
    [Display(Description = "Contact person in legal entity")]
    ContactPersonLegalEntity,

    [DataverseEnum(200000037)]
    [Display(Description = "Personal contact")]
    PersonalContact,

    [DataverseEnum(200000038)]
    [Display(Description = "Party in legal entity")]
    PartyLegalEntity,

    [DataverseEnum(200000039)]
    [Display(Description = "Prospective vendor contact in legal entity")]
    ProspectiveVendorContactLegalEntity,

    [DataverseEnum(200000040)]
    [Display(Description = "Sales tax agent")]
    SalesTaxAgent,

    [DataverseEnum(200000041)]
    [Display(Description = "Tax representative")]
    TaxRepresentative,


    /// <summary>
    /// ProspectiveVendorContact is the last member and has no trailing comma, so a member added
    /// after it needs one here.
    /// </summary>
    [DataverseEnum(200000042)]
    [Display(Description = "Prospective vendor contact")]
    ProspectiveVendorContact
}
