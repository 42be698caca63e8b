/*
 * A small record giving an applicant's Guid key, full name, string applicant number and type,
 * suited to lookup lists.
 */
using Hrm.Shared.Recruitment.Enums;
using System;

namespace Hrm.Shared.Recruitment.Models;

public record ApplicantLookup
{
    public Guid Id { get; set; }
    public string? FullName { get; set; }
    public string? ApplicantId { get; set; }
    public ApplicantType ApplicantType { get; set; }
}
