using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.App.Tables
{
   /// <summary>
   /// Represents the settings for a batch scheduler, including configuration for cleanup operations and scheduling
   /// details.
   /// </summary>
   /// <remarks>This record encapsulates settings related to batch scheduling, such as the parameters for
   /// cleanup batches, the day of the week, and the time of day for execution. It provides a structured way to
   /// define batch scheduling configurations.</remarks>
   public record BatchSchedulerSettings
   {
      public CleanupBatchParameters CleanupBatchParameters { get; set; } = new CleanupBatchParameters();
      /// <summary>
      /// Read by weekly schedules.
      /// </summary>
      [Label("Day")]
      public DayOfWeek DayOfWeek { get; set; }
      /// <summary>
      /// Read by one-time schedules; only year through minute are used.
      /// </summary>
      [Label("Date")]
      public DateTimeOffset DateTimeOfDay { get; set; }
      /// <summary>
      /// Read by daily and weekly schedules; only hour and minute are used.
      /// </summary>
      [Label("Time")]
      public TimeOnly HourOfDay { get; set; }
   }
}
