/*
 * Gathers a worker's identity, contact details, reporting lines, department, service length and
 * employment details into one mutable object. It is a class, not a record, so two instances
 * compare by reference rather than by their values.
 */
using Hrm.Shared.App.Attributes;
using System;
using System.Numerics;

namespace Hrm.Shared.Organization.Models
{
    public class WorkerPageHeading
    {
        public Guid Id { get; set; }

        public string? PersonnelNumber { get; set; }

        public string? DisplayName { get; set; }

        public string? ProfileImage { get; set; }

        public string? ProfileImageText { get; set; }

        public string? Email { get; set; }

        public string? PositionId { get; set; }

        public string? PhoneNumber { get; set; }

        public string? TitleId { get; set; }

        public string? Nationality { get; set; }

        /// <summary>
        /// Optional Guid kept beside the ReportTo text; null leaves only the text, if any.
        /// </summary>
        public Guid? ReportToId { get; set; }

        [Label("ReportingTo")]
        public string? ReportTo { get; set; }

        [Label("AltReportingTo")]
        public string? AlternateReportTo { get; set; }

        [Label("Department")]
        public string? DepartmentName { get; set; }

        /// <summary>
        /// Service length is held as two separate integers, years and months.
        /// </summary>
        public int YearsOfService { get; set; }

        public int MonthsOfService { get; set; }

        public string? EmploymentType { get; set; }

        /// <summary>
        /// FTE is a string, so this model enforces no numeric range on it.
        /// </summary>
        public string? FTE { get; set; }
    }
}
