/*
 * Holds environment-wide display and logon defaults together with a maintenance schedule whose
 * NextWindow returns the next UTC maintenance time. The constructor sets the language, the form
 * variant and a non-null schedule, so NextWindow can be called on a fresh instance. NextWindow
 * starts from Time today, moves to tomorrow if that moment has passed, adds the Postpone delay in
 * days, then moves forward to a weekday allowed by DaysOfWeek.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Models
{
    public record EnvironmentSettings
    {
        /// <summary>
        /// MaintenanceWindow is created here, so callers can read the schedule without a null check
        /// unless a setter later assigns null.
        /// </summary>
        public EnvironmentSettings()
        {
            DefaultLanguageId = "en-US";
            ShowEnvironmentName = true;
            DefaultFormView = Variant.Text;
            MaintenanceWindow = new MaintenanceSchedule();
        }
        
        [Label("DefaultLabel")]
        public string DefaultLanguageId { get; set; }
        
        [Label("DefaultTheme")]
        public AppTheme DefaultThemeId { get; set; }

        public AppTheme DefaultTeamsThemeId { get; set; }
        
        public bool EnableLogon { get; set; }

        [Label("AutoLogon")]
        public bool AutoLogonUsers { get; set; }
        
        public bool ShowEnvironmentName { get; set; }
        
        public string EnvironmentName { get; set; }
        
        [Label("DefaultFormVariant")]
        public Variant DefaultFormView { get; set; }
        
        public MaintenanceSchedule MaintenanceWindow { get; set; }

        public class MaintenanceSchedule
        {
            public TimeOnly Time { get; set; }
            public Delay Postpone { get; set; }
            public string? Email { get; set; }
            
            public List<DayOfWeek> DaysOfWeek { get; set; } = new();

            public DateTimeOffset NextWindow()
            {
                // The result is always UTC (offset zero), built from today's UTC date plus the
                // time of day in Time.
                DateTimeOffset date = new DateTimeOffset(DateTimeOffset.UtcNow.Date + Time.ToTimeSpan(), TimeSpan.Zero);
                if (date < DateTimeOffset.UtcNow)
                    date = date.AddDays(1);

                // The Delay members equal their length in days, so this cast adds 0, 7, 14, 21 or
                // 28 days.
                date = date.AddDays((int)Postpone);

                var dayOfExecution = date.DayOfWeek;

                // An empty list still enters this block, but nextDay then falls back to
                // dayOfExecution and the date comes out unchanged, so an empty list allows every
                // day.
                if (DaysOfWeek != null && !DaysOfWeek.Contains(dayOfExecution))
                {
                    // Takes the nearest later day, else the earliest day in the list, so
                    // list order does not matter.
                    var nextDay = DaysOfWeek.Where(x => x > dayOfExecution).DefaultIfEmpty(DaysOfWeek.DefaultIfEmpty(dayOfExecution).Min()).Min();
                    // This steps back to Sunday of the same week, then forward to nextDay, adding
                    // a week if nextDay is earlier. Example: Saturday (6) with days {Monday,
                    // Friday} gives -6 + 1 + 7 = +2, which is the next Monday.
                    date = date.AddDays(-(int)dayOfExecution)
                        .AddDays((int)nextDay + (nextDay < dayOfExecution ? 7 : 0));
                }
                
                return date;
            }

            /// <summary>
            /// The enum values count days so that NextWindow can add them directly; None is 0.
            /// </summary>
            public enum Delay
            {
                [Display(Description = "Same week")]
                None,

                [Display(Description = "One week")]
                OneWeek = 7,

                [Display(Description = "Two weeks")]
                TwoWeeks = 14,

                [Display(Description = "Three weeks")]
                ThreeWeeks = 21,

                [Display(Description = "Four weeks")]
                FourWeeks = 28
            }
        }

        public enum Variant
        {
            Filled,
            Flat,
            Text,
            Outlined
        }
    }
}
