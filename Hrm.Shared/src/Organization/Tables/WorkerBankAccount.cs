/*
 * Describes one bank account of a worker, stored through Entity Framework Core, exposed as an
 * OData table and synchronised with the Dataverse entity named in its attribute. The unique index
 * allows each AccountIdentification only once per worker. WorkerId and AccountIdentification are
 * also the two properties marked as Dataverse keys. Most other properties are plain mapped columns
 * whose MaxLength values cap the stored text.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Used to map worker prefized accounts to bank accounts.
/// </summary>
[ODataTable]
[Index(nameof(WorkerId), nameof(AccountIdentification), IsUnique = true)]
[DataverseTable("mserp_hcmworkerbankaccountentity", "mserp_hcmworkerbankaccountentities")]
public record WorkerBankAccount : BaseTable, IDataverseTable
{
    /// <summary>
    /// Nullable, so a row can exist without a Dataverse identifier; it is kept out of import and
    /// export.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Filled during Dataverse mapping by looking up a Worker through "mserp_personnelnumber", with
    /// SkipThis given as the behavior when no such Worker is found; forms pick the worker by
    /// personnel number and name.
    /// </summary>
    [ForeignKey(nameof(Worker))]
    [DataverseKey]
    [Required]
    [DataverseMapTable("mserp_personnelnumber", typeof(Worker), MissingRelatedRecordBehavior.SkipThis)]
    [CustomFormLookup(typeof(Worker), nameof(Tables.Worker.PersonnelNumber), nameof(Tables.Worker.Name))]
    public required Guid WorkerId { get; set; }

    /// <summary>
    /// Cascade delete means removing a Worker also removes all of its bank accounts; the null!
    /// initialiser only quiets nullability warnings until EF Core loads the navigation.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Worker Worker { get; set; } = null!;

    /// <summary>
    /// Corresponds to the field <c>WorkerPrefBankAccountId</c> in Dataverse/HRM,
    /// which maps to the account id in <c>CustVendBankAccountEntity</c>. We currently
    /// de not store the CustVendBankAccountEntity id in our Dataverse/Hrm Sync, therefore
    /// we have no way to read <c>AccountIdentification</c> from dataverse.
    /// </summary>
    [Required]
    [MaxLength(10)]
    [DataverseEditable(false)]
    [DataverseMap]
    [DataverseKey]
    public string AccountIdentification { get; set; }

    [MaxLength(60)]
    [DataverseMap]
    public string? Name { get; set; }

    [DataverseMap]
    public RoutingNumberType RoutingNumberType { get; set; }

    [MaxLength(12)]
    [DataverseMap]
    public string? RoutingNumber { get; set; }

    [MaxLength(48)]
    [DataverseMap]
    public string? BankAccountNumber { get; set; }

    [DataverseMap]
    public BankAccountType BankAccountType { get; set; }

    /// <summary>
    /// The property name stays SwiftNo, but it is shown under the label SwiftCode.
    /// </summary>
    [MaxLength(20)]
    [DataverseMap]
    [Label("SwiftCode")]
    public string? SwiftNo { get; set; }

    /// <summary>
    /// Besides the 48-character limit, the value must pass the IBAN validation attribute.
    /// </summary>
    [MaxLength(48)]
    [DataverseMap]
    [IBanValidation(true)]
    public string? BankIBAN { get; set; }

    [MaxLength(64)]
    [DataverseMap]
    public string? AccountHolder { get; set; }

    [MaxLength(128)]
    [DataverseMap]
    public string? BranchName { get; set; }

    [MaxLength(48)]
    [DataverseMap]
    public string? BranchNumber { get; set; }

    [MaxLength(48)]
    [DataverseMap]
    public string? BankLocationCode { get; set; }

    [MaxLength(60)]
    [DataverseMap]
    public string? NameOfPerson { get; set; }

    [MaxLength(10)]
    [DataverseMap]
    public string? Extension { get; set; }

    [MaxLength(20)]
    [DataverseMap]
    public string? Fax { get; set; }

    [MaxLength(255)]
    [DataverseMap]
    public string? InternetAddress { get; set; }

    [MaxLength(20)]
    [DataverseMap]
    public string? Telephone { get; set; }

    [MaxLength(20)]
    [DataverseMap]
    public string? MobilePhone { get; set; }

    [MaxLength(80)]
    [DataverseMap]
    public string? Email { get; set; }

    [MaxLength(20)]
    [DataverseMap]
    public string? TelexNumber { get; set; }
}
