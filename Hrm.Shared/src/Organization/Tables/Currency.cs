using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace Hrm.Shared.Organization.Tables
{
    /// <summary>
    /// Represents a currency.
    /// </summary>
    [ODataTable("Currencies")]
    [Index(nameof(CurrencyCode), IsUnique = true)]
    [DataverseTable("mserp_currencyentity", "mserp_currencyentities")]
    [System.ComponentModel.DataAnnotations.Schema.Table("Currencies")]
    public record Currency : BaseTable, IDataverseTable
    {
        /// <summary>
        /// Each field also appears in PrintMembers, GetHashCode, Equals and the copy constructor.
        /// Keep all four in step.
        /// </summary>
        private Guid? m_DataverseId;
        private string m_CurrencyCode;
        private string m_Name;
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
        /// Gets or sets the unique code of this currency.
        /// </summary>
        [Required]
        [MaxLength(3)]
        [DataverseKey]
        [DataverseMap]
        [DataverseEditable(false)]
        public string CurrencyCode
        {
            // At most three characters, and unique across all currencies. Unlike the key
            // properties of the other tables, it is not marked required, so an object initializer
            // may leave it null and only validation rejects that.
            get { return m_CurrencyCode; }
            set { m_CurrencyCode = value; }
        }

        /// <summary>
        /// Gets or sets the description of this currency.
        /// </summary>
        [MaxLength(60)]
        [DataverseMap]
        public string Name
        {
            // Optional. A null Name prints as empty text in PrintMembers and hashes as zero.
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// Returns string representation of the current instance.
        /// </summary>
        /// <returns>The string representation of the current instance.</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(nameof(Currency));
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
            builder.Append("" + ", CurrencyCode = ");
            builder.Append(CurrencyCode);
            builder.Append("" + ", Name = ");
            builder.Append(Name);
            return true;
        }
        
        /// <summary>
        /// Gets a hash code for the current instance.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode()
        {
            // Same scheme as the other tables: the base hash, then each field folded in with
            // -1521134295. The result changes whenever any property is set.
            return ((base.GetHashCode() * -1521134295 + EqualityComparer<Guid?>.Default.GetHashCode(m_DataverseId)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(m_CurrencyCode)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(m_Name);
        }
        /// <summary>
        /// Determines value-based equality with the other instance.
        /// </summary>
        /// <param name="other">The other instance to be checked.</param>
        /// <returns>true - the given instance is equal to the current instance; otherwise, false.</returns>
        public virtual bool Equals(Currency? other)
        {
            // Name is part of equality, so two instances with the same CurrencyCode but different
            // names are not equal.
            return (object)this == other || (((base.Equals(other) && EqualityComparer<Guid?>.Default.Equals(m_DataverseId, other.m_DataverseId)) && EqualityComparer<string>.Default.Equals(m_CurrencyCode, other.m_CurrencyCode)) && EqualityComparer<string>.Default.Equals(m_Name, other.m_Name));
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Hrm.Shared.Organization.Tables.Currency"/> class.
        /// </summary>
        protected Currency(Currency original)
            : base(original)
        {
            // Used by with-expressions. Copies the three fields one by one after the base copy.
            m_DataverseId = original.m_DataverseId;
            m_CurrencyCode = original.m_CurrencyCode;
            m_Name = original.m_Name;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Hrm.Shared.Organization.Tables.Currency"/> class.
        /// </summary>
        public Currency()
        {
        }
    }
}
