/*
 * Stores one worker's enrollment in a leave plan over a date span as an EF Core entity exposed
 * through OData, with attribute metadata mapping each property to a field of a Dataverse entity.
 * WorkerId and LeavePlanId link to Worker and LeavePlan, and StartDate, EndDate and
 * AccrualStartDate carry comparison attributes that tie the dates to one another. The constructor
 * seeds the two boundary dates before any values are assigned.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Request.Attributes;
using Hrm.Shared.TimeAttendance.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

/// <summary>
/// The unique index lets a worker enrol in the same plan again only with a different StartDate;
/// saving a second row with the same worker, plan and start date fails with a database constraint
/// violation.
/// </summary>
[ODataTable]
// ReSharper disable once InconsistentNaming
[Index(
    nameof(WorkerId), nameof(LeavePlanId), nameof(StartDate),
    IsUnique = true
)]
[ValidRange(nameof(StartDate), nameof(EndDate), [nameof(WorkerId), nameof(LeavePlanId)])]
[DataverseTable("mserp_leaveenrollmentv2entity", "mserp_leaveenrollmentv2entities")]
public record LeaveEnrollment : BaseTable, IDataverseTable
{
    private Guid? _DataverseId;

    [ImportExportExclude]
    public Guid? DataverseId
    {
        get => _DataverseId;
        set => _DataverseId = value;
    }

    private Guid _WorkerId;

    /// <summary>
    /// WorkerId has no ForeignKey attribute, so EF Core's naming convention pairs it with the
    /// Worker navigation below. The Dataverse mapping reads the personnel number and passes
    /// MissingRelatedRecordBehavior.Create.
    /// </summary>
    [DataverseMapTable("mserp_personnelnumber", typeof(Worker), MissingRelatedRecordBehavior.Create)]
    [DataverseKey]
    [Editable(false)]
    [CustomFormLookup(typeof(Worker), new[] { nameof(Worker.PersonnelNumber), nameof(Worker.Name), })]
    public Guid WorkerId
    {
        get => _WorkerId;
        set => _WorkerId = value;
    }

    private Worker _Worker;

    public virtual Worker Worker
    {
        get => _Worker;
        set => _Worker = value;
    }

    private Guid _LeavePlanId;

    /// <summary>
    /// The three properties marked DataverseKey (WorkerId, LeavePlanId, StartDate) are the same
    /// three columns as the unique index on this record.
    /// </summary>
    [ForeignKey(nameof(LeavePlan))]
    [DataverseKey]
    [Required]
    [DataverseMapTable("_mserp_fk_plan_id_value", typeof(LeavePlan), nameof(LeavePlan.DataverseId), "mserp_leaveplanid")]
    [Editable(false)]
    [DataverseMapIncludeOutgoingTable("mserp_dataareaid", nameof(Employment.LegalEntityId), typeof(LegalEntity))]
    [CustomFormLookup(
            typeof(LeavePlan),
            [
                nameof(LeavePlan.Name),
                nameof(LeavePlan.Description),
            ]
        )]
    public Guid LeavePlanId
    {
        get => _LeavePlanId;
        set => _LeavePlanId = value;
    }

    private LeavePlan _LeavePlan;

    /// <summary>
    /// With Restrict, EF Core refuses to delete a LeavePlan while any enrollment still references
    /// it, so those enrollments have to be removed or moved to another plan first.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual LeavePlan LeavePlan
    {
        get => _LeavePlan;
        set => _LeavePlan = value;
    }

    private DateTimeOffset _StartDate;

    /// <summary>
    /// This attribute and the one on EndDate state the same rule from both sides, using strict
    /// operators, so a StartDate equal to EndDate does not satisfy them.
    /// </summary>
    [Required]
    [DataverseMap]
    [DataverseKey]
    [Editable(false)]
    [CompareWith(nameof(EndDate), CompareOperator.LessThan)]
    public DateTimeOffset StartDate
    {
        get => _StartDate;
        set => _StartDate = value;
    }

    private DateTimeOffset _EndDate;

    [Required]
    [DataverseMap]
    [CompareWith(nameof(StartDate), CompareOperator.GreaterThan)]
    public DateTimeOffset EndDate
    {
        get => _EndDate;
        set => _EndDate = value;
    }

    private DateTimeOffset _AccrualStartDate;

    /// <summary>
    /// The bounds are taken from StartDate and EndDate by name, so changing either of those changes
    /// the accepted range for AccrualStartDate.
    /// </summary>
    [Required]
    [DataverseMap]
    [CustomDateTimeOffsetRange(nameof(StartDate), nameof(EndDate),
        ErrorMessage = "The Accrual start date must be between Start date and End date.")]
    public DateTimeOffset AccrualStartDate
    {
        get => _AccrualStartDate;
        set => _AccrualStartDate = value;
    }

    private LeaveTierBasis _TierBasis;

    [Required]
    [DataverseMap]
    public LeaveTierBasis TierBasis
    {
        get => _TierBasis;
        set => _TierBasis = value;
    }

    /// <summary>
    /// CustomDate is nullable, and nothing in this record requires it for any TierBasis value.
    /// </summary>
    private DateTimeOffset? _CustomDate;

    [DataverseMap]
    [Label("TierBasisDate")]
    public DateTimeOffset? CustomDate
    {
        get => _CustomDate;
        set => _CustomDate = value;
    }

    private bool _IsAccrualSuspended;

    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    [Label("TurnOffAccrual")]
    public bool IsAccrualSuspended
    {
        get => _IsAccrualSuspended;
        set => _IsAccrualSuspended = value;
    }

    /// <summary>
    /// A new enrollment spans from DateTimeOffset.MinValue to MaxValue until the dates are set,
    /// which already satisfies StartDate &lt; EndDate. AccrualStartDate keeps
    /// default(DateTimeOffset), and that value equals MinValue.
    /// </summary>
    public LeaveEnrollment() : base()
    {
        this._StartDate = DateTimeOffset.MinValue;
        this._EndDate = DateTimeOffset.MaxValue;
    }
}
