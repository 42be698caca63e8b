/*
 * Describes one worker by name, personnel number, primary position and reporting line, with job
 * and department each given as text and as an optional Guid id.
 */
using Hrm.Shared.App.Attributes;
using System;

namespace Hrm.Shared.App.Models
{
    public record WorkerObject
    {
        public string Name { get; set; }
        public string PersonnelNumber { get; set; }
        public string PrimaryPositionId { get; set; }
        public string PrimaryPositionDescription { get; set; }

        [Label("ReportingTo")]
        public string DirectReportTo { get; set; }

        public string Job { get; set; }
        public Guid? JobId { get; set; }

        public string Department { get; set; }
        public Guid? DepartmentId { get; set; }
    }
}
