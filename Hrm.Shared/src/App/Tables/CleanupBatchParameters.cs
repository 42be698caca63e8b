/*
 * Holds cleanup batch settings, stored as an owned type of its parent.
 */
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables
{
   [Owned]
   public record CleanupBatchParameters
   {
      public int NumOfDays { get; set; }
      public bool IncludeErrors { get; set; }
   }
}
