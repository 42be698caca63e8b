/*
 * Flat record giving a position's active dates, description, title, job, worker, department,
 * compensation region, FTE and type. It builds on BaseView and is tied to the Position table
 * through the ODataView attribute. Every property is nullable, so any field can be left unset.
 */
using System;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.Organization.Tables;

namespace Hrm.Shared.Organization.Views;

/// <summary>
/// Projection over <see cref="Position"/> with job, department and worker names.
/// </summary>
[ODataView(typeof(Position))]

public record PositionDetailedView : BaseView
{
    public string? PositionId { get; set; }

    public DateTimeOffset? Activation { get; set; }

    public DateTimeOffset? Retirement { get; set; }

    public string? Description { get; set; }

    public string? TitleId { get; set; }

    [Label("Job")]
    public string? JobName { get; set; }

    public string? WorkerName { get; set; }

    public string? PersonnelNumber { get; set; }

    [Label("Department")]
    public string? DepartmentName { get; set; }

    public string? CompensationRegion { get; set; }

    /// <summary>
    /// FTE is a nullable decimal, so a missing value stays null instead of becoming zero.
    /// </summary>
    public Decimal? FTE { get; set; }

    public string? PositionTypeId { get; set; }
}
