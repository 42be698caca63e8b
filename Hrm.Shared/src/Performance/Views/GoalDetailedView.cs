/*
 * A flat record presenting a Goal with its dates, status and completion, plus text fields for
 * category, level, worker and personnel number. It is tagged with ODataView naming the Goal table,
 * "All" and null.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.Performance.Enums;
using Hrm.Shared.Performance.Tables;
using System;
using System.Text.Json.Serialization;

namespace Hrm.Shared.Performance.Views;


[ODataView(typeof(Goal), "All", null)]
public record GoalDetailedView : BaseView
{
    public string? Name { get; set; }
    public string? Description { get; set; }
    /// <summary>
    /// Status is a non-nullable enum, so an unset value holds the enum's zero member rather than
    /// null.
    /// </summary>
    public GoalStatus Status { get; set; }
    public DateTimeOffset StartDate { get; set; }
    public DateTimeOffset EndDate { get; set; }
    public decimal Completion { get; set; }
    public string? GoalCategory { get; set; }
    public bool EnablePercentageComplete { get; set; }
    public string? GoalLevel { get; set; }
    public string? Worker { get; set; }
    public string? PersonnelNumber { get; set; }
}
