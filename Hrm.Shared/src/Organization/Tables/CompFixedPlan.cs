using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Hrm.Shared.Organization.Tables
{
    /// <summary>
    /// Represents a fixed compensation plan.
    /// </summary>
    [ODataTable]
    [Index(nameof(LegalEntityId), nameof(Name), IsUnique = true)]
    [DataverseTable("mserp_hcmcompfixedplantableentity", "mserp_hcmcompfixedplantableentities")]
    public record CompFixedPlan : BaseTable, IDataverseTable
    {
        /// <summary>
        /// Each backing field is listed again in PrintMembers, GetHashCode, Equals and the copy
        /// constructor. A field added here but missing from any of them drops out of text output,
        /// equality or with-copies.
        /// </summary>
        private Guid? m_DataverseId;
        private string m_Name;
        private Guid m_LegalEntityId;
        private LegalEntity m_LegalEntity;
        private string m_Description;
        private Guid m_CurrencyId;
        private Currency m_Currency;
        private DateTimeOffset m_EffectiveDate;
        private DateTimeOffset m_ExpirationDate;
        private CompHireRule m_HireRule;
        private Guid m_PayRateConversionId;
        private PayRateConversion m_PayRateConversion;
        private CompensationType m_CompType;
        private Guid? m_CompensationGridId;
        private CompensationGrid m_CompensationGrid;
        private bool m_MarketPriceIndicator;
        private CompTolerance m_OutOfRangeTolerance;
        private bool m_RecommendationAllowed;
        /// <summary>
        /// Gets or sets the current entity key
        /// </summary>
        [ImportExportExclude]
        public Guid? DataverseId
        {
            get { return m_DataverseId; }
            set { m_DataverseId = value; }
        }

        /// <summary>
        /// Plan  ID
        /// </summary>
        [Required]
        [MaxLength(10)]
        [DataverseMap("mserp_plan")]
        [DataverseKey]
        [DataverseEditable(false)]
        public required string Name
        {
            // Together with LegalEntityId this forms both the Dataverse key and the unique
            // database index. The same plan ID may repeat across legal entities, but not within
            // one.
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Gets or sets the ID of the legal entity that this plan is associated with.
        /// </summary>
        [DataverseMapTable("mserp_dataareaid", typeof(LegalEntity), MissingRelatedRecordBehavior.Create)]
        [DataverseKey]
        [DataverseEditable(false)]
        [CustomFormLookup(typeof(LegalEntity), nameof(LegalEntity.LegalEntityId), nameof(LegalEntity.Name))]
        public Guid LegalEntityId
        {
            get { return m_LegalEntityId; }
            set { m_LegalEntityId = value; }
        }

        /// <summary>
        /// Gets a reference to the legal entity that this plan is associated with.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.Restrict)]
        public virtual LegalEntity LegalEntity
        {
            // With Restrict, the database refuses to delete a legal entity that plans still
            // reference, instead of cascading the delete to them.
            get { return m_LegalEntity; }
            set { m_LegalEntity = value; }
        }

        /// <summary>
        /// Gets or sets the descriptive name of the plan.
        /// </summary>
        [Required]
        [MaxLength(60)]
        [DataverseMap]
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        /// <summary>
        /// Gets or sets the ID of the currency that this fixed plan is associated with.
        /// </summary>
        [Required]
        [DataverseMapTable("mserp_currency", typeof(Currency), MissingRelatedRecordBehavior.Create)]
        [Editable(false)]
        [CustomFormLookup(typeof(Currency), nameof(Currency.CurrencyCode), nameof(Currency.Name))]
        public Guid CurrencyId
        {
            get { return m_CurrencyId; }
            set { m_CurrencyId = value; }
        }

        /// <summary>
        /// Gets a reference to the currency that this fixed plan is associated with.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.Restrict)]
        public virtual Currency Currency
        {
            get { return m_Currency; }
            set { m_Currency = value; }
        }

        /// <summary>
        /// Gets or sets the date when the data becomes effective.
        /// </summary>
        [Required]
        [DataverseMap]
        [CompareWith(nameof(ExpirationDate), CompareOperator.LessThan)]
        public DateTimeOffset EffectiveDate
        {
            // EffectiveDate must be strictly earlier than ExpirationDate. Equal dates fail both
            // this check and the matching one on ExpirationDate.
            get { return m_EffectiveDate; }
            set { m_EffectiveDate = value; }
        }

        /// <summary>
        /// Gets or sets the date when the data becomes expired.
        /// </summary>
        [DataverseMap]
        [CompareWith(nameof(EffectiveDate), CompareOperator.GreaterThan)]
        public DateTimeOffset ExpirationDate
        {
            get { return m_ExpirationDate; }
            set { m_ExpirationDate = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates the pay increase for the employee when the employee changes positions.
        /// </summary>
        [DataverseMap]
        [Range(1, 2, ErrorMessage = "The value of field {0} cannot be None")]
        public CompHireRule HireRule
        {
            // Validation accepts only the underlying values 1 and 2. Any other value, including
            // the one the error message calls None, is rejected.
            get { return m_HireRule; }
            set { m_HireRule = value; }
        }

        /// <summary>
        /// Gets or sets the ID of the pay rate conversion that this plan is associated with.
        /// </summary>
        [Required]
        [DataverseMapTable("_mserp_fk_comppayfrequency_id_value", typeof(PayRateConversion), "DataverseId", "mserp_payfrequency")]
        [CustomFormLookup(typeof(PayRateConversion), nameof(PayRateConversion.Name), nameof(PayRateConversion.Description))]
        public Guid PayRateConversionId
        {
            get { return m_PayRateConversionId; }
            set { m_PayRateConversionId = value; }
        }

        /// <summary>
        /// Gets a reference to the pay rate conversion that this plan is associated with.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.Restrict)]
        public virtual PayRateConversion PayRateConversion
        {
            get { return m_PayRateConversion; }
            set { m_PayRateConversion = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates the type of compensation.
        /// </summary>
        [DataverseMap("mserp_type")]
        [Editable(false)]
        [Range(1, 3, ErrorMessage = "The value of field {0} cannot be None")]
        [Label("Type")]
        public CompensationType CompType
        {
            // Only the underlying values 1 to 3 pass validation. Editable(false) is metadata for
            // forms and does not stop code from assigning this property.
            get { return m_CompType; }
            set { m_CompType = value; }
        }

        /// <summary>
        /// Gets or sets the ID of the compensation grid that this plan is associated with.
        /// </summary>
        [DataverseMapTable("_mserp_fk_compgrid_id_value", typeof(CompensationGrid), "DataverseId", "mserp_compensationstructure")]
        [DataverseEditable(false)]
        [CustomFormLookup(typeof(CompensationGrid), nameof(CompensationGrid.Name), nameof(CompensationGrid.Description))]
        public Guid? CompensationGridId
        {
            // This is nullable, so a plan may exist without a grid. The Restrict rule on
            // CompensationGrid only applies once this is set.
            get { return m_CompensationGridId; }
            set { m_CompensationGridId = value; }
        }

        /// <summary>
        /// Gets a reference to the grid that this plan is associated with.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.Restrict)]
        public virtual CompensationGrid CompensationGrid
        {
            get { return m_CompensationGrid; }
            set { m_CompensationGrid = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates if an employee receives the market value pay or if the employee receives the base pay if he or she is above the specified range of the market variance but below the maximum base rate.
        /// </summary>
        [DataverseMapEnumToBool(trueValue: 200000001, falseValue: 200000000)]
        public bool MarketPriceIndicator
        {
            get { return m_MarketPriceIndicator; }
            set { m_MarketPriceIndicator = value; }
        }

        /// <summary>
        /// Gets or sets the tolerance applied when the compensation is out of range.
        /// </summary>
        [DataverseMap]
        public CompTolerance OutOfRangeTolerance
        {
            get { return m_OutOfRangeTolerance; }
            set { m_OutOfRangeTolerance = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates if recommendations are allowed.
        /// </summary>
        [DataverseMapEnumToBool(trueValue: 200000001, falseValue: 200000000)]
        public bool RecommendationAllowed
        {
            get { return m_RecommendationAllowed; }
            set { m_RecommendationAllowed = value; }
        }

        /// <summary>
        /// Returns string representation of the current instance.
        /// </summary>
        /// <returns>The string representation of the current instance.</returns>
        public override string ToString()
        {
            // Produces "CompFixedPlan { " + members + " }". PrintMembers here always returns true,
            // so the space before the closing brace is always written.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(nameof(CompFixedPlan));
            stringBuilder.Append(" { ");
            if (PrintMembers(stringBuilder))
            {
                stringBuilder.Append(' ');
            }
            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns string representation of the current turple.
        /// </summary>
        /// <returns>The string representation of the current turple.</returns>
        protected override bool PrintMembers(StringBuilder builder)
        {
            // Base members come first. The separator is added only when the base printed
            // something, so the member list never starts with a stray comma.
            if (base.PrintMembers(builder))
            {
                builder.Append("" + ", ");
            }
            builder.Append("" + "DataverseId = ");
            // A null DataverseId prints as an empty string, giving "DataverseId = , Name = ...".
            builder.Append((DataverseId).ToString());
            builder.Append("" + ", Name = ");
            builder.Append(Name);
            builder.Append("" + ", LegalEntityId = ");
            builder.Append((LegalEntityId).ToString());
            builder.Append("" + ", LegalEntity = ");
            // Navigation properties are appended through their own ToString. A loaded LegalEntity
            // nests its full record text here, and a null one appends nothing.
            builder.Append(LegalEntity);
            builder.Append("" + ", Description = ");
            builder.Append(Description);
            builder.Append("" + ", CurrencyId = ");
            builder.Append((CurrencyId).ToString());
            builder.Append("" + ", Currency = ");
            builder.Append(Currency);
            builder.Append("" + ", EffectiveDate = ");
            // DateTimeOffset.ToString uses the current culture, so the same dates print
            // differently on machines with different settings.
            builder.Append((EffectiveDate).ToString());
            builder.Append("" + ", ExpirationDate = ");
            builder.Append((ExpirationDate).ToString());
            builder.Append("" + ", HireRule = ");
            builder.Append((HireRule).ToString());
            builder.Append("" + ", PayRateConversionId = ");
            builder.Append((PayRateConversionId).ToString());
            builder.Append("" + ", PayRateConversion = ");
            builder.Append(PayRateConversion);
            builder.Append("" + ", CompType = ");
            builder.Append((CompType).ToString());
            builder.Append("" + ", CompensationGridId = ");
            builder.Append((CompensationGridId).ToString());
            builder.Append("" + ", CompensationGrid = ");
            builder.Append(CompensationGrid);
            builder.Append("" + ", MarketPriceIndicator = ");
            builder.Append((MarketPriceIndicator).ToString());
            builder.Append("" + ", OutOfRangeTolerance = ");
            builder.Append((OutOfRangeTolerance).ToString());
            builder.Append("" + ", RecommendationAllowed = ");
            builder.Append((RecommendationAllowed).ToString());
            return true;
        }
        /// <summary>
        /// Gets a hash code for the current instance.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode()
        {
            // Folds every field into the base hash with the multiplier -1521134295. Under the
            // default unchecked context, overflow wraps instead of throwing. Navigation references
            // are included, so attaching or replacing a related record changes the hash, and so
            // does any setter call. A plan must not be changed while it is a dictionary key or set
            // member.
            return (((((((((((((((((base.GetHashCode() * -1521134295 + EqualityComparer<Guid?>.Default.GetHashCode(m_DataverseId)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(m_Name)) * -1521134295 + EqualityComparer<Guid>.Default.GetHashCode(m_LegalEntityId)) * -1521134295 + EqualityComparer<LegalEntity>.Default.GetHashCode(m_LegalEntity)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(m_Description)) * -1521134295 + EqualityComparer<Guid>.Default.GetHashCode(m_CurrencyId)) * -1521134295 + EqualityComparer<Currency>.Default.GetHashCode(m_Currency)) * -1521134295 + EqualityComparer<DateTimeOffset>.Default.GetHashCode(m_EffectiveDate)) * -1521134295 + EqualityComparer<DateTimeOffset>.Default.GetHashCode(m_ExpirationDate)) * -1521134295 + EqualityComparer<CompHireRule>.Default.GetHashCode(m_HireRule)) * -1521134295 + EqualityComparer<Guid>.Default.GetHashCode(m_PayRateConversionId)) * -1521134295 + EqualityComparer<PayRateConversion>.Default.GetHashCode(m_PayRateConversion)) * -1521134295 + EqualityComparer<CompensationType>.Default.GetHashCode(m_CompType)) * -1521134295 + EqualityComparer<Guid?>.Default.GetHashCode(m_CompensationGridId)) * -1521134295 + EqualityComparer<CompensationGrid>.Default.GetHashCode(m_CompensationGrid)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(m_MarketPriceIndicator)) * -1521134295 + EqualityComparer<CompTolerance>.Default.GetHashCode(m_OutOfRangeTolerance)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(m_RecommendationAllowed);
        }
        /// <summary>
        /// Determines value-based equality with the other instance.
        /// </summary>
        /// <param name="other">The other instance to be checked.</param>
        /// <returns>true - the given instance is equal to the current instance; otherwise, false.</returns>
        public virtual bool Equals(CompFixedPlan? other)
        {
            // Reference-equal instances short-circuit to true. The later reads of other's fields
            // rely on base.Equals returning false when other is null. Navigation properties
            // compare with their own Equals, so two plans with identical keys differ when only one
            // has LegalEntity loaded.
            return (object)this == other || base.Equals(other) && EqualityComparer<Guid?>.Default.Equals(m_DataverseId, other.m_DataverseId) && EqualityComparer<string>.Default.Equals(m_Name, other.m_Name) && EqualityComparer<Guid>.Default.Equals(m_LegalEntityId, other.m_LegalEntityId) && EqualityComparer<LegalEntity>.Default.Equals(m_LegalEntity, other.m_LegalEntity) && EqualityComparer<string>.Default.Equals(m_Description, other.m_Description) && EqualityComparer<Guid>.Default.Equals(m_CurrencyId, other.m_CurrencyId) && EqualityComparer<Currency>.Default.Equals(m_Currency, other.m_Currency) && EqualityComparer<DateTimeOffset>.Default.Equals(m_EffectiveDate, other.m_EffectiveDate) && EqualityComparer<DateTimeOffset>.Default.Equals(m_ExpirationDate, other.m_ExpirationDate) && EqualityComparer<CompHireRule>.Default.Equals(m_HireRule, other.m_HireRule) && EqualityComparer<Guid>.Default.Equals(m_PayRateConversionId, other.m_PayRateConversionId) && EqualityComparer<PayRateConversion>.Default.Equals(m_PayRateConversion, other.m_PayRateConversion) && EqualityComparer<CompensationType>.Default.Equals(m_CompType, other.m_CompType) && EqualityComparer<Guid?>.Default.Equals(m_CompensationGridId, other.m_CompensationGridId) && EqualityComparer<CompensationGrid>.Default.Equals(m_CompensationGrid, other.m_CompensationGrid) && EqualityComparer<bool>.Default.Equals(m_MarketPriceIndicator, other.m_MarketPriceIndicator) && EqualityComparer<CompTolerance>.Default.Equals(m_OutOfRangeTolerance, other.m_OutOfRangeTolerance) && EqualityComparer<bool>.Default.Equals(m_RecommendationAllowed, other.m_RecommendationAllowed);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CompFixedPlan"/> class.
        /// </summary>
        [SetsRequiredMembers]
        protected CompFixedPlan(CompFixedPlan original)
            : base(original)
        {
            // Used by with-expressions. The copy is shallow: LegalEntity, Currency,
            // PayRateConversion and CompensationGrid are shared with the original. Changing a
            // related record through the copy changes it for both.
            m_DataverseId = original.m_DataverseId;
            m_Name = original.m_Name;
            m_LegalEntityId = original.m_LegalEntityId;
            m_LegalEntity = original.m_LegalEntity;
            m_Description = original.m_Description;
            m_CurrencyId = original.m_CurrencyId;
            m_Currency = original.m_Currency;
            m_EffectiveDate = original.m_EffectiveDate;
            m_ExpirationDate = original.m_ExpirationDate;
            m_HireRule = original.m_HireRule;
            m_PayRateConversionId = original.m_PayRateConversionId;
            m_PayRateConversion = original.m_PayRateConversion;
            m_CompType = original.m_CompType;
            m_CompensationGridId = original.m_CompensationGridId;
            m_CompensationGrid = original.m_CompensationGrid;
            m_MarketPriceIndicator = original.m_MarketPriceIndicator;
            m_OutOfRangeTolerance = original.m_OutOfRangeTolerance;
            m_RecommendationAllowed = original.m_RecommendationAllowed;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CompFixedPlan"/> class.
        /// </summary>
        public CompFixedPlan()
        {
            // An unset plan spans MinValue to MaxValue, which already satisfies the EffectiveDate
            // < ExpirationDate check. These go through the property setters, and an object
            // initializer can still override any of them.
            EffectiveDate = DateTimeOffset.MinValue;
            ExpirationDate = DateTimeOffset.MaxValue;
            HireRule = CompHireRule.NoHireRule;
            CompType = CompensationType.Grade;
        }
    }
}
