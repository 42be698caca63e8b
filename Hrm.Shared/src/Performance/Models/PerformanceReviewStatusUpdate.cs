/*
 * Carries a review id, a step id and an optional comment of up to 500 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Performance.Models
{

    public class PerformanceReviewStatusUpdate
    {
        public Guid Id { get; set; }
        public Guid StepId { get; set; }

        [MaxLength(500)]
        public string? Comment { get; set; }
    }

}
