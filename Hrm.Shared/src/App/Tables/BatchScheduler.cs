/*
 * Stores one scheduled batch job as a table row and works out when it should run next.
 * CalculateNext reads the frequency and the JSON-stored settings to build a UTC time truncated to
 * the minute, which callers can assign to NextRunUtc. Settings and run history are kept as JSON
 * columns, and the descending index pairs BatchStatus with NextRunUtc.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Hrm.Shared.App.Tables
{
   /// <summary>
   /// Represents a batch scheduler for managing and scheduling batch jobs.
   /// </summary>
   /// <remarks>The <see cref="BatchScheduler"/> class extends <see cref="BaseTable"/> and includes
   /// properties for managing batch job scheduling, settings, and batch history. 
   /// Use this class to define and configure batch jobs, including their type,  description, priority, status,
   /// scheduling frequency, and execution history. You can calculate the next  scheduled run time with <see cref="CalculateNext"/>.</remarks>
   [ODataTable]
   [Index(nameof(BatchSchedulerNumber), IsUnique = true)]
   [Index(nameof(BatchStatus), nameof(NextRunUtc), IsUnique = false, AllDescending = true)]
   [ApplyNumberSequence(nameof(BatchSchedulerNumber))]
   public record BatchScheduler : BaseTable
   {
      [Required, MaxLength(60)]
      [Editable(false)]
      [Label("Number")]
      public string BatchSchedulerNumber { get; set; }
      [Label("Type")]
      public BatchTypes BatchType { get; set; }
      [Required, MaxLength(256)]
      public string Description { get; set; }
      public int Priority { get; set; }
      [Label("Status")]
      public BatchStates BatchStatus { get; set; }
      public bool RescheduleError { get; set; }
      public DateTimeOffset CreatedUtc { get; set; }
      public DateTimeOffset NextRunUtc { get; set; }
      [Label("Frequency")]
      public BatchScheduleFrequencies BatchScheduleFrequency { get; set; }
      [JsonColumn]
      public BatchSchedulerSettings BatchSchedulerSettings { get; set; } = new BatchSchedulerSettings();
      [JsonColumn]
      public List<BatchHistory> BatchHistory { get; set; } = new List<BatchHistory>();

      /// <summary>
      /// Weekly and Daily results depend on the current UTC clock, so two calls can differ.
      /// </summary>
      public virtual DateTimeOffset CalculateNext()
      {
         // Frequencies without a case fall through and return the stored NextRunUtc unchanged.
         var result = NextRunUtc;
         switch (BatchScheduleFrequency)
         {
            case BatchScheduleFrequencies.Onetime:
               // Copies the calendar fields of DateTimeOfDay as they read in its own offset and
               // labels them UTC, dropping seconds; the result ignores the clock, so it may
               // already be past.
               result = new DateTimeOffset(BatchSchedulerSettings!.DateTimeOfDay.Year, BatchSchedulerSettings.DateTimeOfDay.Month, BatchSchedulerSettings.DateTimeOfDay.Day, BatchSchedulerSettings.DateTimeOfDay.Hour, BatchSchedulerSettings.DateTimeOfDay.Minute, 0, TimeSpan.Zero);
               break;
            case BatchScheduleFrequencies.Weekly:
               var _date = DateTime.UtcNow.Date;
               _date = _date.AddHours(BatchSchedulerSettings!.HourOfDay.Hour);
               _date = _date.AddMinutes(BatchSchedulerSettings.HourOfDay.Minute);
               // Steps back to this week's Sunday, then forward to the chosen day: on a Thursday
               // with Monday set, subtracting 4 and adding 1 gives this Monday.
               _date = _date.AddDays(-(int)DateTime.UtcNow.Date.DayOfWeek);
               _date = _date.AddDays((int)BatchSchedulerSettings.DayOfWeek);
               // A time already passed, like that Monday, moves to next week; a time equal to now
               // stays.
               if (_date < DateTime.UtcNow)
               {
                  _date = _date.AddDays(7);
               }
               result = new DateTimeOffset(_date.Year, _date.Month, _date.Day, _date.Hour, _date.Minute, 0, TimeSpan.Zero);
               break;
            case BatchScheduleFrequencies.Daily:
               _date = DateTime.UtcNow.Date;
               _date = _date.AddHours(BatchSchedulerSettings!.HourOfDay.Hour);
               _date = _date.AddMinutes(BatchSchedulerSettings.HourOfDay.Minute);
               // With HourOfDay 06:00 and the clock at 08:15, today's 06:00 is past, so tomorrow
               // 06:00 is returned.
               if (_date < DateTime.UtcNow)
               {
                  _date = _date.AddDays(1);
               }
               result = new DateTimeOffset(_date.Year, _date.Month, _date.Day, _date.Hour, _date.Minute, 0, TimeSpan.Zero);
               break;
         }

         return result;
      }
   }
}
