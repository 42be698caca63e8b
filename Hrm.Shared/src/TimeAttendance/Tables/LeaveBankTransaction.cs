using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.TimeAttendance.Enums;
using Hrm.Shared.Request.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.TimeAttendance.Tables
{
	/// <summary>
	/// Records the transaction of leave management transaction. The balance of leave for each person is the sum of each leave transaction.
	/// </summary>
	/// <remarks>Mapped to Dataverse, sourced from mserp_leavebanktransactionv2entity</remarks>
	[ODataTable]
	[Index(nameof(LegalEntityId), nameof(WorkerId), nameof(LeaveTypeId), nameof(TransactionType), nameof(TransactionDate), nameof(TransactionNumber), IsUnique=true)]
	[DataverseTable("mserp_leavebanktransactionv2entity", "mserp_leavebanktransactionv2entities")]
	public record LeaveBankTransaction : BaseTable, IDataverseTable
	{
		/// <summary>
		/// Unique ID assigned to this row in Dataverse (if applicable)
		/// </summary>
		/// <remarks>Used internally by the Dataverse API client, should generally not be edited or used. Required to resolve duplicate rows in overall datasets.</remarks>
		[ImportExportExclude]
		public Guid? DataverseId { get; set; }

		/// <summary>
		/// The container (operating company) to which this row belongs.
		/// </summary>
		/// <remarks>Used in Hrm.Shared.App.Enums.MissingRelatedRecordBehavior, Hrm.Shared.Organization.Tables.LegalEntity</remarks>
		[DataverseMapTable("mserp_dataareaid", typeof(LegalEntity), MissingRelatedRecordBehavior.Create)]
		[DataverseKey]
		[DataverseEditable(false)]
		[CustomFormLookup(typeof(LegalEntity), nameof(LegalEntity.LegalEntityId), nameof(LegalEntity.Name))]
		public required Guid LegalEntityId { get; set; }

		/// <summary>
		/// Restrict, unlike the cascade from a holiday calendar to its lines. A legal entity cannot
		/// be deleted while any leave transaction refers to it, so rows that add up to a balance
		/// are never dropped along with it. The entity id also leads the unique index over legal
		/// entity, worker, leave type, transaction type, date and number.
		/// </summary>
		[DeleteBehavior(DeleteBehavior.Restrict)]
		public virtual LegalEntity? LegalEntity { get; set; }

		/// <summary>
		/// Link to the person who's leave bank is tracked through this transaction.
		/// </summary>
		/// <remarks>Used in Hrm.Shared.App.Enums.MissingRelatedRecordBehavior, Hrm.Shared.Organization.Tables.Worker</remarks>
		[DataverseMapTable("mserp_personnelnumber", typeof(Worker), MissingRelatedRecordBehavior.Create)]
		[DataverseKey]
		[DataverseEditable(false)]
		[CustomFormLookup(typeof(Worker), nameof(Worker.PersonnelNumber), nameof(Worker.Name))]
		public required Guid WorkerId { get; set; }
		
		/// <summary>
		/// A worker who has any ledger rows cannot be deleted until those rows are removed. A
		/// cascade here would lower or erase that person's balance without a trace.
		/// </summary>
		[DeleteBehavior(DeleteBehavior.Restrict)]
		public virtual Worker? Worker { get; set; }

		/// <summary>
		/// The type of leave for which this transaction is recorded.
		/// </summary>
		/// <remarks>Mapped from Dataverse navigation property LeaveType. Used in Hrm.Shared.TimeAttendance.Tables.LeaveType</remarks>
		[DataverseMapTable("_mserp_fk_leavetype_id_value", typeof(LeaveType), "DataverseId", "mserp_leavetypeid")]
		[DataverseKey]
		[DataverseEditable(false)]
		[CustomFormLookup(typeof(LeaveType), nameof(LeaveType.Name))]
		public required Guid LeaveTypeId { get; set; }

		/// <summary>
		/// A leave type that still has transactions cannot be deleted. The id is required and part
		/// of both the Dataverse key and the unique index, so every transaction counts toward
		/// exactly one leave type's balance.
		/// </summary>
		[DeleteBehavior(DeleteBehavior.Restrict)]
		public virtual LeaveType? LeaveType { get; set; }

		/// <summary>
		/// The leave plan associated with this transation.
		/// </summary>
		/// <remarks>Mapped from Dataverse navigation property LeavePlan. Used in Hrm.Shared.TimeAttendance.Tables.LeavePlan</remarks>
		[DataverseMapTable("_mserp_fk_leaveplan_id_value", typeof(LeavePlan), "DataverseId", "mserp_leaveplanid")]
		[DataverseEditable(false)]
		[CustomFormLookup(typeof(LeavePlan), nameof(LeavePlan.Name))]
		public Guid? LeavePlanId { get; set; }

		/// <summary>
		/// The plan is optional and, unlike the other links, is neither a Dataverse key nor part of
		/// the unique index. Two transactions that differ only by plan therefore collide on that
		/// index. Only rows that carry a plan block deleting it.
		/// </summary>
		[DeleteBehavior(DeleteBehavior.Restrict)]
		public virtual LeavePlan? LeavePlan { get; set; }

		/// <summary>
		///  The leave entitlement. Can be used in reports later to calculate the amount of the deleted leave plan
		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_reasoncodeid</remarks>
		[DataverseMapTable("mserp_reasoncodeid", typeof(ReasonCode), MissingRelatedRecordBehavior.Create)]
		[CustomFormLookup(typeof(ReasonCode), nameof(ReasonCode.ReasonCodeId))]
		public Guid? ReasonCodeId { get; set; }

		/// <summary>
		/// A reason code that any transaction still points to cannot be deleted. Rows with no
		/// reason code do not block deletion.
		/// </summary>
		[DeleteBehavior(DeleteBehavior.Restrict)]
		public virtual ReasonCode? ReasonCode { get; set; }

		/// <summary>
		/// The type of transaction. The values are defined in a Transaction type enum.
 		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_transactiontype</remarks>
		[DataverseMap]
		[DataverseKey]
		[DataverseEditable(false)]
		public LeaveTransactionType TransactionType { get; set; } = LeaveTransactionType.Accrual;

		/// <summary>
		/// Date transaction created. Used to track entitlment history.
		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_transactiondate</remarks>
		[DataverseMap]
		[DataverseKey]
		[DataverseEditable(false)]
		public DateTimeOffset TransactionDate { get; set; }

		/// <summary>
		/// Unique, auto-generated number assigned to each transaction, allowing chronological sorting when multiple transactions occur on the same date.
		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_transactionnumber</remarks>
		[DataverseMap]
		[DataverseKey]
		[DataverseEditable(false)]
		[Precision(32, 16)]
		[DefaultValue("0.00")]
		public decimal TransactionNumber { get; set; }

		/// <summary>
		/// The value of the transaction (e.g., credited or debited hours/minutes)
		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_transactionamount</remarks>
		[DataverseMap]
		[Precision(32, 6)]
		[DefaultValue("0.00")]
		public decimal Amount { get; set; } = 0;

		/// <summary>
		/// Indicates whether a half days leave is in the morning, afternoon or both.
		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_halfdaydefinition</remarks>
		[DataverseMap]
		public LeaveHalfDayDefinition HalfDayDefinition { get; set; }

		/// <summary>
		/// An optional free-text note associated with the transaction for additional context or audit purposes.
		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_transactioncomment</remarks>
		[DataverseMap]
		[MaxLength(1048576)]
		public string? Comment { get; set; }
	}
}
