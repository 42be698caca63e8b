/*
 * Describes a pay code row: its identifier, text, type enums, validity window and two nested
 * records, a list of named options and one default value, both marked JsonColumn. WageCodeId must
 * be present, is at most 20 characters and is unique across rows through the EF Core unique index.
 * The constructor fills the window and both nested members, so a freshly built instance has no
 * nulls there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.PayrollInterface.Enums;

using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.PayrollInterface.Tables
{

    /// <summary>
    /// A pay code represents OT, regular pay hours, and more. Also a deduction or garnishment.
    /// </summary>
    [ODataTable]
    [Index(nameof(WageCodeId), IsUnique = true)]
    [ApplyNumberSequence(nameof(WageCodeId))]
    public record WageCode : BaseTable
    {
        [Required]
        [MaxLength(20)]
        [Editable(false)]
        [Label("WageCode")]
        public string? WageCodeId { get; set; }

        [Required]
        [MaxLength(255)]
        public string? Description { get; set; }

        [Label(nameof(WageCodeType))]
        public WageCodeTypes WageCodeType { get; set; }

        [Label(nameof(WageCodeTimeValidation))]
        public WageCodeTimeValidations WageCodeTimeValidation { get; set; }

        [Label(nameof(WageCodeValueType))]
        [Editable(false)]
        public WageCodeValueTypes WageCodeValueType { get; set; }

        [Label(nameof(SelectForPayrollInterface))]
        public bool SelectForPayrollInterface { get; set; }

        [Label("EffectiveDate")]
        [CompareWith(nameof(Expiration), CompareOperator.LessThan)]
        public DateTimeOffset Effective { get; set; }

        [Label("ExpirationDate")]
        [CompareWith(nameof(Effective), CompareOperator.GreaterThan)]
        public DateTimeOffset Expiration { get; set; }

        [JsonColumn]
        public WageCodeDefaultValue DefaultValue { get; set; }

        [MaxLength(2000)]
        public string? Comment { get; set; }

        [JsonColumn]
        public List<WageCodeOptions>? WageCodeOptions { get; set; }

        #region Constructors

        public WageCode()
        {
            // MinValue to MaxValue leaves a new code open-ended and still keeps Effective earlier
            // than Expiration.
            Effective = DateTimeOffset.MinValue;
            Expiration = DateTimeOffset.MaxValue;
            DefaultValue = new WageCodeDefaultValue();
            WageCodeOptions = new List<WageCodeOptions>();
        }
        #endregion Constructors


    }

    public record WageCodeOptions
    {
        public Guid OptionId { get; set; }

        [Required]
        [MaxLength(15)]
        public string? Name { get; set; }

        [MaxLength(300)]
        public string? Description { get; set; }

        public bool IsDefault { get; set; }
    }

    public record WageCodeDefaultValue
    {
        [MaxLength(15)]
        public string? StringValue { get; set; }


        /// <summary>
        /// Precision(19, 4) stores four decimal places, matching the F4 display format; for example
        /// 12.5 shows as 12.5000.
        /// </summary>
        [Precision(19, 4)]
        [DefaultValue("0.0000")]
        [Range(0d, 1e15)]
        [DisplayFormat(DataFormatString = "{0:F4}")]
        public decimal DecimalValue { get; set; }

        [DefaultValue("0")]
        [Range(0d, 999999999999999d)]
        [DisplayFormat(DataFormatString = "{0:F4}")]
        public long IntegerValue { get; set; }
    }
}
