/*
 * Defines a leave plan that Entity Framework stores and that is also mapped to a Dataverse table.
 * A plan belongs to exactly one legal entity and can optionally point to a holiday calendar and a
 * leave period type. Per-leave-type settings are not kept in a separate table: they live as a list
 * of LeavePlanLeaveTypeRel records in a JSON column, indexed by LeaveTypeId.
 */
using System.ComponentModel.DataAnnotations;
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
/// The unique index is on LegalEntityId and Name together, so the same plan name can be reused in
/// different legal entities but not within one.
/// </summary>
[DataverseTable("mserp_leaveplanv2entity", "mserp_leaveplanv2entities")]
[Index(nameof(LegalEntityId), nameof(Name), IsUnique = true)]
[ODataTable]
public record LeavePlan
  : BaseTable, IDataverseTable
{
  [ImportExportExclude]
  public Guid? DataverseId { get; set; }

  /// <summary>
  /// Leave Plan Name
  /// </summary>
  [MaxLength(30)]
  [Required]
  [DataverseMap]
  [DataverseKey]
  [DataverseEditable(false)]
  public required string Name { get; set; }


  /// <summary>
  /// This key is not nullable. With the Restrict delete behaviour on LegalEntity, a legal entity
  /// that still has leave plans cannot be deleted.
  /// </summary>
  [DataverseMapTable("mserp_dataareaid", typeof(LegalEntity), MissingRelatedRecordBehavior.Create)]
  [DataverseKey]
  [Editable(false)]
  [DataverseEditable(false)]
  [CustomFormLookup(typeof(LegalEntity), nameof(LegalEntity.LegalEntityId), nameof(LegalEntity.Name))]
  public Guid LegalEntityId { get; set; }


  /// <summary>
  /// Legal Entity
  /// </summary>
  [DeleteBehavior(DeleteBehavior.Restrict)]
  public virtual LegalEntity LegalEntity { get; set; } = null!;




  /// <summary>
  /// Because the property is marked required, any object initializer must set it.
  /// </summary>
  [DataverseMap("mserp_startdate")]
  [Required]
  public required DateTimeOffset StartDate { get; set; }

  /// <summary>
  /// Description
  /// </summary>
  [MaxLength(60)]
  [DataverseMap]
  public string? Description { get; set; }

  /// <summary>
  /// Auto deduct previous
  /// </summary>
  public bool AllowAutoDeductOrder { get; set; }

  /// <summary>
  /// Frequency
  /// </summary>
  [DataverseMap("mserp_accrualfrequency")]
  [Range(1, 9, ErrorMessage = "The value of field {0} cannot be NotSelected")]
  [Editable(false)]
  public LeavePlanType AccrualFrequency { get; set; } = LeavePlanType.None;

  /// <summary>
  /// Leave
  /// </summary>
  [JsonColumn]
  [JsonColumnIndex(nameof(LeavePlanLeaveTypeRel.LeaveTypeId))]
  [Label("LeaveTypes")]
  public List<LeavePlanLeaveTypeRel> LeavePlanLeaveTypeRels { get; set; } = [];



  /// <summary>
  /// Null means the plan has no holiday calendar. Restrict blocks deleting a calendar that plans
  /// still reference.
  /// </summary>
  [CustomFormLookup(typeof(HolidayCalendar), nameof(HolidayCalendar.Id), nameof(HolidayCalendar.Name))]
  [DataverseNotMapIncomming]
  public Guid? HolidayCalendarId { get; set; }

  /// <summary>
  /// Holiday calendar
  /// </summary>
  [DeleteBehavior(DeleteBehavior.Restrict)]
  public virtual HolidayCalendar? HolidayCalendar { get; set; }





  /// <summary>
  /// Null means the plan has no period type. Restrict blocks deleting a period type that plans
  /// still reference.
  /// </summary>
  [CustomFormLookup(typeof(LeavePeriodType), nameof(LeavePeriodType.Name))]
  [DataverseNotMapIncomming]
  [Label("PeriodType")]
  public Guid? LeavePeriodTypeId { get; set; }

  /// <summary>
  /// Absence periods
  /// </summary>
  [DeleteBehavior(DeleteBehavior.Restrict)]
  public virtual LeavePeriodType? LeavePeriodType { get; set; }
}
