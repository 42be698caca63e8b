/*
 * Describes how a goal template's result is measured. It holds a measurement type, an optional
 * rating model or currency, and several nullable target fields of different kinds that share the
 * Target label.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.Performance.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables
{
    public record GoalTemplateMeasurement
    {
        
        public Guid MeasurementId { get; set; }
        
        [Required]
        [MaxLength(25)]
        public string Name { get; set; }

        /// <summary>
        /// The label is taken from the enum type's name, while the stored value is the enum itself.
        /// </summary>
        [Label(nameof(MeasurementType))]
        public MeasurementType MeasurementTypeId { get; set; }
        
        [Label("RatingModel")]
        public Guid? RatingModelId { get; set; }
        
        [Label("Currency")]
        public string? CurrencyCode { get; set; }
        
        [Label("Target")]
        public Guid? RatingLevelId { get; set; }
        
        public bool StretchGoal { get; set; }
        
        /// <summary>
        /// Precision 18 with scale 2 stores at most 18 digits, two of them after the decimal point,
        /// such as 1234.56.
        /// </summary>
        [Precision(18, 2)]
        [Label("Target")]
        public decimal? TargetDecimal { get; set; }
        
        [Label("Target")]
        public int? TargetQuantity { get; set; }
        
        [Label("Target")]
        public DateTimeOffset? TargetDate { get; set; }
    }
}
