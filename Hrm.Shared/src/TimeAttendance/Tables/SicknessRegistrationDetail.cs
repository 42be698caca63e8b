/*
 * Entity for one sickness period within a registration. Each row belongs to one
 * SicknessRegistration and refers to one SicknessCode and one SicknessReason by id, with dates,
 * half-day flags and an optional percentage.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.TimeAttendance.Enums;

namespace Hrm.Shared.TimeAttendance.Tables;

/// <summary>
/// Multiple sickness periods within one registration.
/// </summary>
[ODataTable]
[Index(nameof(SicknessRegistrationDetailId), IsUnique = true)]
public record SicknessRegistrationDetail : BaseTable
{
    [Editable(false)]
    public Guid SicknessRegistrationDetailId { get; set; }

    public Guid SicknessRegistrationId { get; set; }

    /// <summary>
    /// Deleting the parent registration deletes its periods with it.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual SicknessRegistration SicknessRegistration { get; set; } = null!;

    [Label("SicknessCode")]
    public Guid SicknessCodeId { get; set; }

    /// <summary>
    /// Restrict blocks deleting a sickness code while any period still refers to it; the reason
    /// link below works the same way.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual SicknessCode SicknessCode { get; set; } = null!;

    [Label("SicknessReason")]
    public Guid SicknessReasonId { get; set; }

    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual SicknessReason SicknessReason { get; set; } = null!;

    /// <summary>
    /// Precision 5,2 could store up to 999.99, but Range accepts only 1 to 100, so 0 fails and 100
    /// passes; a null value skips the range check.
    /// </summary>
    [Precision(5, 2)]
    [Range(1, 100, ErrorMessage = "Percentage must be between 0 and 100")]
    public decimal? Percentage { get; set; }

    public SicknessStatus SicknessStatus { get; set; }

    public DateOnly DateOfSicknessNotice { get; set; }

    public DateOnly PartlyRecoverDate { get; set; }

    public DateOnly RecoveryEndDate { get; set; }

    public bool HalfDayStart { get; set; }

    public bool HalfDayEnd { get; set; }

    [Label("OtherLocation")]
    public bool Hospitalization { get; set; }

    [Label("CommentOtherLocation")]
    [MaxLength(256)]
    public string? CommentHospitalization { get; set; }
}
