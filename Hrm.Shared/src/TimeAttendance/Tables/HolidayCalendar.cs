using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.TimeAttendance.Tables
{
	/// <summary>
	/// A holiday calendar defines holiday dates on which specific legal entities, departments, and workers receive time off. Each calendar typically represents regional or organizational holidays such as national holidays in the US or public holidays in Brazil.
	/// </summary>
	/// <remarks>Mapped to Dataverse, sourced from mserp_hcmworkcalendarholidayentity</remarks>
	[ODataTable]
	[Index(nameof(Name), IsUnique=true)]
	[DataverseTable("mserp_hcmworkcalendarholidayentity", "mserp_hcmworkcalendarholidayentities")]
	public record HolidayCalendar : BaseTable, IDataverseTable
	{
		/// <summary>
		/// Unique ID assigned to this row in Dataverse (if applicable)
		/// </summary>
		/// <remarks>Used internally by the Dataverse API client, should generally not be edited or used. Required to resolve duplicate rows in overall datasets.</remarks>
		[ImportExportExclude]
		public Guid? DataverseId { get; set; }

		/// <summary>
		/// The ID that uniquely defines a holiday calendar.
		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_id (max length: 30)</remarks>
		[Required, MaxLength(30)]
		[DataverseKey]
		[DataverseEditable(false)]
		[DataverseMap("mserp_id")]
		public required string Name { get; set; }

		/// <summary>
		/// A short description of the holiday calendar.
		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_description (max length: 60)</remarks>
		[MaxLength(60)]
		[DataverseMap("mserp_description")]
		public string? Description { get; set; }

		/// <remarks>Used in Hrm.Shared.TimeAttendance.Tables.HolidayCalendarLine</remarks>
		[Label("HolidayDates")]
		public virtual ICollection<HolidayCalendarLine>? HolidayCalendarLines { get; set; }

	}

	/// <summary>
	/// Defines individual holiday entries within a holiday calendar. Each line specifies a date when time off applies. For optional leave plans, one line is required for each selectable date. The holiday calendar can then be assigned to legal entities and assigned to a work period calendar with holidays to use the holiday dates.
	/// </summary>
	/// <remarks> Part of the HolidayCalendarLines collection associated with HolidayCalendar. Mapped to Dataverse, sourced from mserp_hcmworkcalendarholidaylineentity</remarks>
	[ODataTable]
	[Index(nameof(HolidayCalendarId), nameof(Date), IsUnique=true)]
	[DataverseTable("mserp_hcmworkcalendarholidaylineentity", "mserp_hcmworkcalendarholidaylineentities")]
	public record HolidayCalendarLine : BaseTable, IDataverseTable
	{
		/// <summary>
		/// Unique ID assigned to this row in Dataverse (if applicable)
		/// </summary>
		/// <remarks>Used internally by the Dataverse API client, should generally not be edited or used. Required to resolve duplicate rows in overall datasets.</remarks>
		[ImportExportExclude]
		public Guid? DataverseId { get; set; }

		/// <summary>
		/// The name or description of the holiday (maximum 60 characters).
		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_name (max length: 60)</remarks>
		[DataverseMap("mserp_name")]
		[MaxLength(60)]
		public string? Name { get; set; }

		/// <summary>
		/// The specific date designated as a holiday.
		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_holidaydate</remarks>
		[Required]
		[DataverseMap("mserp_holidaydate")]
		[DataverseKey]
		[DataverseEditable(false)]
		public DateTimeOffset Date { get; set; }

		/// <summary>
		/// Associates this holiday entry with a holiday calendar.
		/// </summary>
		/// <remarks>Mapped from Dataverse field mserp_holidayid</remarks>
		[DataverseKey]
		[DataverseMapTable("mserp_holidayid", typeof(Hrm.Shared.TimeAttendance.Tables.HolidayCalendar), Hrm.Shared.App.Enums.MissingRelatedRecordBehavior.Create)]
		[DataverseEditable(false)]
		[Hrm.Shared.Request.Attributes.CustomFormLookup(typeof(Hrm.Shared.TimeAttendance.Tables.HolidayCalendar), nameof(HolidayCalendar.Name))]
		public required Guid HolidayCalendarId { get; set; }

		/// <remarks>Used in HolidayCalendarId</remarks>
		[DeleteBehavior(DeleteBehavior.Cascade)]
		public virtual HolidayCalendar? HolidayCalendar { get; set; }

		/// <summary>
		/// Exists only in memory: it is not a database column, is not written to JSON and is left
		/// out of import and export, so a value set here never survives a save, an API round trip
		/// or a file export. Unlike Date it is a DateTime with no offset, and the unique index on
		/// HolidayCalendarId and Date does not involve it.
		/// </summary>
		[NotMapped, System.Text.Json.Serialization.JsonIgnore, ImportExportExclude]
		public DateTime StartDate { get; set; }
	}
}
