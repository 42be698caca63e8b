/*
 * Flat sickness registration record tied to SicknessRegistration by its ODataView attribute,
 * carrying worker, department and job as plain name strings instead of navigations.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.TimeAttendance.Enums;
using Hrm.Shared.TimeAttendance.Tables;

namespace Hrm.Shared.TimeAttendance.Views;

[ODataView(typeof(SicknessRegistration))]
public record SicknessRegistrationView : BaseView
{
    [Label("Id")]
    public string? SicknessRegistrationID { get; set; }

    public DateOnly StartDate { get; set; }

    public DateOnly ExpectedEndDate { get; set; }

    [Label("Status")]
    public SicknessStatus SicknessStatus { get; set; }

    public DateOnly RecoveryEndDate { get; set; }

    public string? SicknessCode { get; set; }

    /// <summary>
    /// Nullable, unlike the date fields, so a missing day count shows as null rather than zero.
    /// </summary>
    public decimal? NumberOfDays { get; set; }

    [Label("Worker")]
    public string? WorkerName { get; set; }

    public string? PersonnelNumber { get; set; }

    [Label("Department")]
    public string? DepartmentName { get; set; }

    [Label("Job")]
    public string? JobName { get; set; }
}
