/*
 * Defines the Position entity: an EF Core record keyed by a unique PositionId and paired with a
 * Dataverse table. Scalar columns, such as hours, payroll dates and earning settings, carry
 * Dataverse mapping attributes, and some are left out of import/export. The record links to a
 * Title and a Job, and holds collections of worker assignments, hierarchy rows, group links and
 * details. The last block of NotMapped properties has no database columns, but those properties
 * are still carried for Dataverse mapping and data-contract serialization.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Hrm.Shared.Organization.Tables
{
    /// <summary>
    /// The unique index makes the database reject a second Position with the same PositionId.
    /// </summary>
    [ODataTable]
    [DataverseTable("mserp_hcmpositionv2entity", "mserp_hcmpositionv2entities")]
    [Index(nameof(PositionId), IsUnique = true)]
    [ApplyNumberSequence(nameof(PositionId))]
    [CustomFormPickList(typeof(Position))]
    public record Position : BaseTable, IDataverseTable
    {
        [ImportExportExclude]
        public Guid? DataverseId { get; set; }
        /// <summary>
        /// PositionId is required, holds at most 25 characters, and is the property marked as the
        /// Dataverse key. Editable(false) flags it as not editable to consumers that read data
        /// annotations.
        /// </summary>
        [Required]
        [MaxLength(25)]
        [DataverseKey]
        [DataverseMap]
        [Editable(false)]
        public string? PositionId { get; set; }
        public IList<PositionDuration> PositionDuration { get; set; }
        /// <summary>
        /// Precision(18, 2) stores up to 18 digits, two of them after the point, so 2080 is stored
        /// as 2080.00. DefaultValue is metadata only and does not assign the property.
        /// </summary>
        [Precision(18, 2)]
        [DataverseMap]
        [DefaultValue("0.00")]
        public decimal AnnualRegularHours { get; set; }
        [MaxLength(4)]
        [DataverseMap]
        [ImportExportExclude]
        public string? PaidByLegalEntity { get; set; }
        [MaxLength(15)]
        [DataverseMap]
        [ImportExportExclude]
        public string? PayCycleId { get; set; }
        [DataverseMap]
        [ImportExportExclude]
        public DateTimeOffset? PayrollDetailEffective { get; set; }
        [DataverseMap]
        [ImportExportExclude]
        public DateTimeOffset? PayrollDetailExpiration { get; set; }
        /// <summary>
        /// Uses the same pair of option values as AreEarningsGeneratedFromSchedule, so both flags
        /// convert the same way.
        /// </summary>
        [DataverseMapEnumToBool(200000001, 200000000)]
        [ImportExportExclude]
        public bool IsSalaryGenerated { get; set; }
        [MaxLength(50)]
        [DataverseMap]
        [ImportExportExclude]
        public string? DefaultEarningCodeId { get; set; }
        [DataverseMapEnumToBool(200000001, 200000000)]
        [ImportExportExclude]
        public bool AreEarningsGeneratedFromSchedule { get; set; }
        [Precision(18, 2)]
        [DataverseMap]
        [ImportExportExclude]
        public decimal? PayPeriodOvertimeHours { get; set; }
        [MaxLength(10)]
        [DataverseMap]
        [ImportExportExclude]
        public string? Schedule { get; set; }
        [MaxLength(20)]
        [DataverseMap]
        [ImportExportExclude]
        public string? BenefitId { get; set; }

        public virtual ICollection<PositionWorkerAssignment>? PositionWorkerAssignments { get; set; }
        /// <summary>
        /// PositionHierarchy references Position twice. InverseProperty tells EF Core which
        /// navigation each collection pairs with, so this one holds the rows whose Position is this
        /// record.
        /// </summary>
        [InverseProperty(nameof(PositionHierarchy.Position))]
        public virtual ICollection<PositionHierarchy>? PositionHierarchies { get; set; }
        /// <summary>
        /// Holds the rows where this record is the ParentPosition. Without the attribute, EF Core
        /// could not match the two Position references unambiguously.
        /// </summary>
        [InverseProperty(nameof(PositionHierarchy.ParentPosition))]
        public virtual ICollection<PositionHierarchy>? ParentPositionHierarchies { get; set; }
        public virtual ICollection<PositionGroupPositionRel>? PositionGroupPositionRels { get; set; }
        public virtual ICollection<PositionDetail>? PositionDetails { get; set; }


        /// <summary>
        /// There is no ForeignKey attribute here; EF Core pairs TitleId with Title by the name
        /// convention.
        /// </summary>
        [DataverseMapTable("mserp_titleid", typeof(Title), MissingRelatedRecordBehavior.Create)]
        [CustomFormLookup(typeof(Title), nameof(Title.TitleId))]
        public Guid? TitleId { get; set; }
        /// <summary>
        /// Restrict makes deleting a Title fail while any Position still references it.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.Restrict)]
        public virtual Title? Title { get; set; }

        /// <summary>
        /// No delete behavior is set, so EF Core's default for an optional relationship applies to
        /// Job.
        /// </summary>
        [ForeignKey(nameof(Job))]
        [DataverseMapTable("mserp_jobid", typeof(Job), MissingRelatedRecordBehavior.Create)]
        [CustomFormLookup(typeof(Job), nameof(Job.Name))]
        public Guid? JobId { get; set; }
        public virtual Job? Job { get; set; }

        /// <summary>
        /// NotMapped keeps this out of the database table. DataMember still includes it when the
        /// record is serialized through a data contract, and Obsolete raises a compiler warning
        /// wherever it is used.
        /// </summary>
        [NotMapped]
        [DataverseMap]
        [ImportExportExclude]
        [DataverseNotMapIncomming]
        [DataMember]
        [Obsolete("This field is used only for create entry in PositionDetails during new position add from web app")]
        public string? Description { get; set; }
        [NotMapped]
        [DataverseMap]
        [ImportExportExclude]
        [DataverseNotMapIncomming]
        [DataMember]
        [Obsolete("This field is used only for create entry in PositionDetails during new position add from web app")]
        public string? DepartmentNumber { get; set; }
        [NotMapped]
        [DataverseMap]
        [ImportExportExclude]
        [DataverseNotMapIncomming]
        [DataMember]
        [Obsolete("This field is used only for create entry in PositionDetails during new position add from web app")]
        public string? PositionTypeId { get; set; }
        [NotMapped]
        [DataverseMap]
        [ImportExportExclude]
        [DataverseNotMapIncomming]
        [DataMember]
        [Obsolete("This field is used only for create entry in PositionDetails during new position add from web app")]
        public string? CompensationRegionId { get; set; }
        /// <summary>
        /// The explicit Dataverse column name is given because it differs from the property name.
        /// </summary>
        [NotMapped]
        [DataverseMap("mserp_fulltimeequivalent")]
        [ImportExportExclude]
        [DataverseNotMapIncomming]
        [DataMember]
        [Obsolete("This field is used only for create entry in PositionDetails during new position add from web app")]
        public decimal? FTE { get; set; }
        /// <summary>
        /// Like DetailExpiration below, this names its Dataverse column explicitly.
        /// </summary>
        [NotMapped]
        [DataverseMap("mserp_detaileffective")]
        [DataverseNotMapIncomming]
        [DataMember]
        [ImportExportExclude]
        [Obsolete("This field is used only for create entry in PositionDetails during new position add from web app")]
        public DateTimeOffset? DetailEffective { get; set; }
        [NotMapped]
        [DataverseMap("mserp_detailexpiration")]
        [DataverseNotMapIncomming]
        [DataMember]
        [ImportExportExclude]
        [Obsolete("This field is used only for create entry in PositionDetails during new position add from web app")]
        public DateTimeOffset? DetailExpiration { get; set; }
    }
}
