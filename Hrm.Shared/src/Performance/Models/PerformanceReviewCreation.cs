/*
 * Holds the input for creating one performance review for a worker, linking a review period and a
 * template, with a start and end date whose ends are each compared against the other.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Performance.Models
{

    public class PerformanceReviewCreation
    {
        public Guid Id { get; set; }
        public Guid PerformanceReviewPeriodId { get; set; }
        public Guid PerformanceReviewTemplateId { get; set; }
        public Guid WorkerId { get; set; }

        [DataverseMap]
        [CompareWith(nameof(EndDate), CompareOperator.LessThan)]
        public DateTimeOffset StartDate { get; set; }

        [DataverseMap]
        [CompareWith(nameof(StartDate), CompareOperator.GreaterThan)]
        public DateTimeOffset EndDate { get; set; }

        /// <summary>
        /// Optional review number of up to 60 characters.
        /// </summary>
        [MaxLength(60)]
        public string? PerformanceReviewNumber { get; set; }
    }

}
