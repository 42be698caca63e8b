/*
 * Adds a job status and optional start and end times to every BaseTable row.
 */
using System;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Tables
{
	public abstract record BackgroundJob : BaseTable
	{
		public BackgroundJobStatus JobStatus { get; set; }
		public DateTimeOffset? Started { get; set; }
		public DateTimeOffset? Ended { get; set; }
	}
}
