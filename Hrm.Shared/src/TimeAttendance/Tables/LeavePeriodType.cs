/*
 * Defines a named kind of leave period with a description and a frequency, and owns the
 * LeavePeriod rows that reference it through PeriodTypeId.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.TimeAttendance.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(
    nameof(Name),
    IsUnique = true
)]
public record LeavePeriodType : BaseTable
{
    private string _Name;

    [Required]
    [MaxLength(60)]
    public string Name
    {
        get => _Name;
        set => _Name = value;
    }

    private string _Description;

    [MaxLength(255)]
    public string Description
    {
        get => _Description;
        set => _Description = value;
    }

    private LeavePeriodFrequency _PeriodFrequency;

    public LeavePeriodFrequency PeriodFrequency
    {
        get => _PeriodFrequency;
        set => _PeriodFrequency = value;
    }

    /// <summary>
    /// Starts as an empty collection, so periods can be added to a new type without a null check;
    /// EF Core treats it as the inverse side of LeavePeriod.PeriodType.
    /// </summary>
    public virtual ICollection<LeavePeriod> Periods { get; set; } = [];
}
