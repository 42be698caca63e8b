/*
 * Base record for stored rows: a Guid key, creation and update stamps and authors, a status, and
 * custom fields marked as a JSON column, with SQL default expressions attached as attributes.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables
{
	[TrimProperties]
	public record BaseTable
	{
		[Key]
		[DefaultValue("newid()")]
		public Guid Id { get; set; }

		[DefaultValue("GETUTCDATE()")]
		public DateTimeOffset? CreatedDateTime { get; set; }

		[DefaultValue("GETUTCDATE()")]
		public DateTimeOffset? UpdatedDateTime { get; set; }

		[MaxLength(256)]
		public string? CreatedBy { get; set; }

		[MaxLength(256)]
		public string? UpdatedBy { get; set; }

		[JsonColumn]
		public List<CustomField>? CustomFields { get; set; }

		public TableStatus Status { get; set; }

		/// <summary>
		/// Starts CustomFields as an empty list, so a new record has no null list, though the
		/// property stays nullable and can still be set to null.
		/// </summary>
		public BaseTable()
		{
			CustomFields = new List<CustomField>();
		}
	}
}
