/*
 * Defines a named leave period with start and end dates and a status, belonging to exactly one
 * LeavePeriodType through PeriodTypeId. Period names are unique only within a single type.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.TimeAttendance.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

/// <summary>
/// Because the index covers PeriodTypeId and Name together, two different period types may each
/// have a period with the same name, but a single type cannot hold that name twice.
/// </summary>
[ODataTable]
// ReSharper disable once InconsistentNaming
[Index(nameof(PeriodTypeId), nameof(Name), IsUnique = true)]
public record LeavePeriod : BaseTable
{
    private string _Name;

    [Required]
    [MaxLength(60)]
    public string Name
    {
        get => _Name;
        set => _Name = value;
    }

    private DateTimeOffset _StartDate;

    public DateTimeOffset StartDate
    {
        get => _StartDate;
        set => _StartDate = value;
    }

    private DateTimeOffset _EndDate;

    public DateTimeOffset EndDate
    {
        get => _EndDate;
        set => _EndDate = value;
    }

    private LeavePeriodStatus _PeriodStatus;

    public LeavePeriodStatus PeriodStatus
    {
        get => _PeriodStatus;
        set => _PeriodStatus = value;
    }

    private Guid _PeriodTypeId;

    public Guid PeriodTypeId
    {
        get => _PeriodTypeId;
        set => _PeriodTypeId = value;
    }

    private LeavePeriodType _PeriodType;

    /// <summary>
    /// Cascade makes EF Core delete every period of a LeavePeriodType when the type itself is
    /// deleted.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual LeavePeriodType PeriodType
    {
        get => _PeriodType;
        set => _PeriodType = value;
    }
}
