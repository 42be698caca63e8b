/*
 * Describes a sickness registration row: the absent worker, the sickness code, a status, a date
 * range, job and department kept as nullable links and as stored names, and a day count. Comments,
 * attachments and task templates are lists marked as JSON columns on the row itself, while detail
 * entries are a separate navigation collection.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Request.Attributes;
using Hrm.Shared.TimeAttendance.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.TimeAttendance.Tables
{
    [ODataTable()]
    [ApplyNumberSequence(new string[] { "SicknessRegistrationID" })]
    [Index(nameof(SicknessRegistrationID), IsUnique = true)]
    public record SicknessRegistration : BaseTable
	{
		[Required]
		[Editable(false)]
		[MaxLength(30)]
		[Label("Id")]
		public string SicknessRegistrationID { get; set; }
		
		[ForeignKey("Worker")]
		[CustomFormLookup(typeof(Worker), "PersonnelNumber", "Name")]
		public Guid WorkerId { get; set; }
		
		public virtual Worker Worker { get; set; }
		
		[ForeignKey("SicknessCode")]
		[Label("SicknessCode")]
		public Guid SicknessCodeId { get; set; }
		
		// Restrict makes EF Core refuse to delete a SicknessCode that this row still references.
		[DeleteBehavior(DeleteBehavior.Restrict)]
		public virtual SicknessCode SicknessCode { get; set; }
		
		public SicknessStatus SicknessStatus { get; set; }
		
		[CompareWith(nameof(ExpectedEndDate), CompareOperator.LessThan)]
		[CompareWith(nameof(RecoveryEndDate), CompareOperator.LessThan)]
		public DateOnly StartDate { get; set; }
		
		[CompareWith(nameof(StartDate), CompareOperator.GreaterThan)]
		public DateOnly ExpectedEndDate { get; set; } = DateOnly.MaxValue;
		
		[CompareWith(nameof(StartDate), CompareOperator.GreaterThan)]
		public DateOnly RecoveryEndDate { get; set; } = DateOnly.MaxValue;

		[Label("Job")]
		[Editable(false)]
		public Guid? JobId { get; set; }

		// SetNull clears JobId when the linked Job is deleted, while JobName keeps its stored
		// text.
		[DeleteBehavior(DeleteBehavior.SetNull)]
		public virtual Job Job { get; set; }

		[MaxLength(100)]
		public string JobName { get; set; }

		[Label("Department")]
		[Editable(false)]
		public Guid? DepartmentId { get; set; }

		[DeleteBehavior(DeleteBehavior.SetNull)]
		public virtual Department Department { get; set; }

		[MaxLength(160)]
		public string DepartmentName { get; set; }
		
		[JsonColumn]
		public List<SicknessComment> Comments { get; set; } = new List<SicknessComment>();
		
		public virtual ICollection<SicknessRegistrationDetail> SicknessRegistrationDetails { get; set; }

        // Precision(4, 1) allows four digits with one after the point, so values such as 2.5 up to
        // 999.9 days.
        [Precision(4, 1)]
        public decimal? NumberOfDays { get; set; }
		
		[JsonColumn]
		public List<SicknessRegistrationAttachment> Attachments { get; set; } = new List<SicknessRegistrationAttachment>();

		[JsonColumn]
		[ImportExportExclude]
		[Editable(false)]
		public List<SicknessTaskTemplate> TaskTemplates { get; set; } = new List<SicknessTaskTemplate>();
	}
}
