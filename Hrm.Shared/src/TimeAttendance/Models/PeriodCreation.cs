/*
 * Mutable input for creating a period: type, frequency, start date, length and status, with a
 * required Name of at most 60 characters.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.TimeAttendance.Enums;

namespace Hrm.Shared.TimeAttendance.Models
{
    public class PeriodCreation
    {
        public Guid Id { get; set; }

        [MaxLength(60)]
        public required string Name { get; set; }
        public Guid PeriodTypeId { get; set; }

        [Label("PeriodFrequency")]
        public LeavePeriodFrequency PeroidTypeFrequency { get; set; }
        public DateTimeOffset StartDate { get; set; }
        
        /// <summary>
        /// The bounds are inclusive, so lengths 1 and 99 validate and 0 or 100 fail.
        /// </summary>
        [Range(1, 99)]
        public int PeriodLength { get; set; }
        public LeavePeriodStatus PeriodStatus { get; set; } 

    }
}
