using Hrm.Shared.TimeAttendance.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;


/// <summary>
/// One leave type entry of a plan, kept in the plan's JSON column and looked up by LeaveTypeId. All
/// Precision(6, 2) amounts hold at most 9999.99 with two decimals. By default both employee and
/// manager may request, with value 0.5 between 0.5 and 1.0.
/// </summary>
public record LeavePlanLeaveTypeRel
{
  /// <summary>
  /// Leave type
  /// </summary>
  public Guid LeaveTypeId { get; set; }


  /// <summary>
  /// Unit
  /// </summary>
  public LeaveTypeUnit Unit { get; set; }



  /// <summary>
  /// Can request
  /// </summary>
  public bool EmployeeCanRequest { get; set; } = true;

  /// <summary>
  /// Manager can request
  /// </summary>
  public bool ManagerCanRequest { get; set; } = true;

  /// <summary>
  /// Hide on overview
  /// </summary>
  public bool HideOnOverview { get; set; }



  /// <summary>
  /// Value
  /// </summary>
  [Precision(6, 2)]
  public decimal UnitValueAmount { get; set; } = 0.5M;

  /// <summary>
  /// Max value
  /// </summary>
  [Precision(6, 2)]
  public decimal UnitValueMax { get; set; } = 1.0M;

  /// <summary>
  /// Min value
  /// </summary>
  [Precision(6, 2)]
  public decimal UnitValueMin { get; set; } = 0.5M;


  /// <summary>
  /// Carry over
  /// </summary>
  public Guid? CarryOverTypeId { get; set; }

  /// <summary>
  /// Max carry over
  /// </summary>
  [Precision(6, 2)]
  public decimal? MaxCarryOver { get; set; }

  /// <summary>
  /// Carry over remains
  /// </summary>
  public Guid? CarryOverRemainsTypeId { get; set; }



  /// <summary>
  /// Allow negative balance
  /// </summary>
  public bool AllowNegativeBalance { get; set; }

  /// <summary>
  /// Max balance
  /// </summary>
  [Precision(6, 2)]
  public decimal? MaxBalance { get; set; }

  /// <summary>
  /// Activities
  /// </summary>
  [Precision(6, 2)]
  public decimal? AccrualRate { get; set; }

  /// <summary>
  /// Max
  /// </summary>
  [Precision(6, 2)]
  public decimal? AccrualRateMax { get; set; }

  /// <summary>
  /// Min
  /// </summary>
  [Precision(6, 2)]
  public decimal? AccrualRateMin { get; set; }

  /// <summary>
  /// Fixed
  /// </summary>
  [Precision(6, 2)]
  public decimal? FixedAccrual { get; set; }


  /// <summary>
  /// Used with RoundingPrecision below, which defaults to 0.5.
  /// </summary>
  public RoundingType Rounding { get; set; }

  /// <summary>
  /// Precision
  /// </summary>
  [Precision(6, 2)]
  public decimal? RoundingPrecision { get; set; } = 0.5M;
}
