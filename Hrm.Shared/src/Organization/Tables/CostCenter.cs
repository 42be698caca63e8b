using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json.Serialization;

namespace Hrm.Shared.Organization.Tables
{
    /// <summary>
    /// Represents an organization (such as a department, division, or other business unit), or a cost center (which incurs costs, such as salaries), or both.
    /// </summary>
    [ODataTable]
    [Index(nameof(UnitNumber), IsUnique = true)]
    [DataverseTable("mserp_omoperatingunitentity", "mserp_omoperatingunitentities")]
    [DataverseTableFilter(nameof(OperatingUnitType), OMOperatingUnitType.CostCenter)]
    [DataverseFixedMap("mserp_operatingunittype", "200000002")]
    [ApplyNumberSequence(nameof(UnitNumber))]
    public record CostCenter : BaseTable, IDataverseTable
    {
        /// <summary>
        /// As in the other tables, every field here must also appear in PrintMembers, GetHashCode,
        /// Equals and the copy constructor.
        /// </summary>
        private Guid? m_DataverseId;
        private string m_UnitNumber;
        private string m_Name;
        private string m_SearchName;
        private List<LegalEntityCostCenterRel> m_LegalEntityCostCenterRels;
        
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
        /// Gets or sets the organization's number.
        /// </summary>
        [Required]
        [MaxLength(30)]
        [DataverseEditable(false)]
        [DataverseKey]
        [DataverseMap("mserp_operatingunitnumber")]
        public required string UnitNumber
        {
            // The unique index covers UnitNumber alone, so it must be unique across all cost
            // centers, not per legal entity. The class also attaches a number sequence to this
            // property.
            get { return m_UnitNumber; }
            set { m_UnitNumber = value; }
        }

        /// <summary>
        /// Gets or sets the description of this organization.
        /// </summary>
        [MaxLength(160)]
        [Required]
        [DataverseMap]
        [DataverseDefault(null)]
        public required string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// (Optional) The search name for the operating unit.
        /// </summary>
        [MaxLength(20)]
        [DataverseMap("mserp_namealias")]
        [Label(nameof(SearchName))]
        public string SearchName
        {
            get { return m_SearchName; }
            set { m_SearchName = value; }
        }
        /// <summary>
        /// Gets the type of this operating unit.
        /// </summary>
        [NotMapped]
        [IgnoreDataMember]
        [JsonIgnore]
        [DataverseMap]
        [DataverseNotMapOutgoing]
        public static OMOperatingUnitType OperatingUnitType => OMOperatingUnitType.CostCenter;

        /// <summary>
        /// Gets or sets the collection of relations between cost center and legal entities.
        /// </summary>
        public virtual List<LegalEntityCostCenterRel> LegalEntityCostCenterRels
        {
            // The constructor leaves this null, and it stays null until something assigns it.
            // Callers must check it before iterating.
            get { return m_LegalEntityCostCenterRels; }
            set { m_LegalEntityCostCenterRels = value; }
        }

        /// <summary>
        /// Returns string representation of the current instance.
        /// </summary>
        /// <returns>The string representation of the current instance.</returns>
        public override string ToString()
        {
            // Output looks like "CostCenter { DataverseId = , UnitNumber = ..., ... }". The static
            // OperatingUnitType is not printed.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(nameof(CostCenter));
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
            if (base.PrintMembers(builder))
            {
                builder.Append("" + ", ");
            }
            builder.Append("" + "DataverseId = ");
            builder.Append((DataverseId).ToString());
            builder.Append("" + ", UnitNumber = ");
            builder.Append(UnitNumber);
            builder.Append("" + ", Name = ");
            builder.Append(Name);
            builder.Append("" + ", SearchName = ");
            builder.Append(SearchName);
            builder.Append("" + ", LegalEntityCostCenterRels = ");
            // List does not override ToString, so this prints the list's type name, not the
            // relations it holds.
            builder.Append(LegalEntityCostCenterRels);
            return true;
        }
        /// <summary>
        /// Gets a hash code for the current instance.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode()
        {
            // List hashes and compares by reference. Two cost centers holding equal but separate
            // lists therefore get different hashes and are not equal.
            return ((((base.GetHashCode() * -1521134295 + EqualityComparer<Guid?>.Default.GetHashCode(m_DataverseId)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(m_UnitNumber)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(m_Name)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(m_SearchName)) * -1521134295 + EqualityComparer<List<LegalEntityCostCenterRel>>.Default.GetHashCode(m_LegalEntityCostCenterRels);
        }
        /// <summary>
        /// Determines value-based equality with the other instance.
        /// </summary>
        /// <param name="other">The other instance to be checked.</param>
        /// <returns>true - the given instance is equal to the current instance; otherwise, false.</returns>
        public virtual bool Equals(CostCenter? other)
        {
            // Reads other's fields only after base.Equals succeeds, so that call must return false
            // when other is null.
            return (object)this == other || base.Equals(other) && EqualityComparer<Guid?>.Default.Equals(m_DataverseId, other.m_DataverseId) && EqualityComparer<string>.Default.Equals(m_UnitNumber, other.m_UnitNumber) && EqualityComparer<string>.Default.Equals(m_Name, other.m_Name) && EqualityComparer<string>.Default.Equals(m_SearchName, other.m_SearchName) && EqualityComparer<List<LegalEntityCostCenterRel>>.Default.Equals(m_LegalEntityCostCenterRels, other.m_LegalEntityCostCenterRels);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CostCenter"/> class.
        /// </summary>
        [SetsRequiredMembers]
        protected CostCenter(CostCenter original)
            : base(original)
        {
            m_DataverseId = original.m_DataverseId;
            m_UnitNumber = original.m_UnitNumber;
            m_Name = original.m_Name;
            m_SearchName = original.m_SearchName;
            // The copy is shallow and shares the same list instance. Adding or removing a relation
            // on one cost center is seen by the other.
            m_LegalEntityCostCenterRels = original.m_LegalEntityCostCenterRels;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CostCenter"/> class.
        /// </summary>
        public CostCenter()
        {
        }
    }
}
