/*
 * Records a loan of an equipment item to a worker and maps it to a Dataverse table. Worker, item
 * and loan time together form both the Dataverse key and a unique database index, and all three
 * are marked not editable for Dataverse. The return dates carry comparisons against the loan time.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

[ODataTable(null)]
[Index(nameof(WorkerId), nameof(LoanItemId), nameof(Loaned), IsUnique = true)]
[DataverseTable("mserp_hcmloanedequipmententity", "mserp_hcmloanedequipmententities")]
public record LoanedEquipment : BaseTable, IDataverseTable
{
    /// <summary>
    ///     GUID value of the record in Dataverse
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    [CustomFormLookup(typeof(Worker), "PersonnelNumber", "Name")]
    [DataverseKey]
    [Required]
    [DataverseMapTable("mserp_personid", typeof(Worker), nameof(Worker.PartyNumber), null)]
    [DataverseEditable(false)]
    public required Guid WorkerId { get; set; }

    /// <summary>
    /// Restrict blocks deleting a worker or loan item that still has loan rows, unlike the cascade
    /// on cost-center links.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual Worker Worker { get; set; } = null!;

    [CustomFormLookup(typeof(LoanItem), "LoanItemId", "Description")]
    [DataverseKey]
    [Required]
    [DataverseMapTable("mserp_loanitemid", typeof(LoanItem), MissingRelatedRecordBehavior.Create)]
    [DataverseEditable(false)]
    public required Guid LoanItemId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LoanItem LoanItem { get; set; } = null!;

    [DataverseKey]
    [Required]
    [DataverseMap("mserp_loaned")]
    [DataverseEditable(false)]
    [CompareWith(nameof(ActualReturn), CompareOperator.LessThan)]
    public required DateTimeOffset Loaned { get; set; }

    [DataverseMap("mserp_actualreturn")]
    [CompareWith(nameof(Loaned), CompareOperator.GreaterThan)]
    public DateTimeOffset? ActualReturn { get; set; }

    [DataverseMap("mserp_plannedreturn")]
    [CompareWith(nameof(Loaned), CompareOperator.GreaterThan)]
    public DateTimeOffset? PlannedReturn { get; set; }
}
