/*
 * Checks the clock-based scheduling helpers: the next maintenance window, a batch job's next run,
 * due dates of workflow steps, task lines and guide activities, which step types show which
 * settings, and whether dated rows are active now. Because results depend on the current time, the
 * helpers assert ranges rather than exact instants. Within brackets a reading between two clock
 * samples. AssertSlot checks UTC offset, time of day, an optional weekday and a window of days
 * after a start.
 */
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Models;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Boarding.Enums;
using Hrm.Shared.Boarding.Tables;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Organization.Tables;

namespace Hrm.Tests.Shared;

/// <summary>
/// Maintenance window, batch next run, due dates, step flags and active now, read
/// against the clock with margins.
/// </summary>
public class ScheduleTests
{
    /// <summary>Asserts that a value taken from the clock lies between the clock read before and after, each moved by the offset.</summary>
    private static void Within<T>(Func<T> read, Func<DateTimeOffset, T> expectedAt) where T : IComparable
    {
        // The value is computed between the two samples, so for a rising expectedAt it falls
        // inside the range. For example, AddHours(5) gives before+5h to after+5h.
        var before = DateTimeOffset.UtcNow;
        var value = read();
        Assert.InRange(value, expectedAt(before), expectedAt(DateTimeOffset.UtcNow));
    }

    /// <summary>
    /// Assert.InRange includes both ends, so days is the furthest the slot may lie after from.
    /// </summary>
    private static void AssertSlot(DateTimeOffset value, TimeSpan time, DayOfWeek? day, DateTimeOffset from, double days)
    {
        // A zero offset means the slot is returned in UTC, and the tuple makes offset and time of
        // day one assert.
        Assert.Equal((TimeSpan.Zero, time), (value.Offset, value.TimeOfDay));
        if (day != null) Assert.Equal(day, value.DayOfWeek);
        Assert.InRange(value, from, from.AddDays(days));
    }

    [Fact]
    public void MaintenanceWindowIsTheNextTimeOnAnAllowedDay()
    {
        // With the default days, the next 02:00 UTC slot lies no more than a day ahead.
        var window = new EnvironmentSettings().MaintenanceWindow;
        window.Time = new TimeOnly(2, 0);
        var now = DateTimeOffset.UtcNow;
        var next = window.NextWindow();
        AssertSlot(next, TimeSpan.FromHours(2), null, now, 1);

        // A single allowed day gives a slot on that weekday within the coming week.
        foreach (var day in Enum.GetValues<DayOfWeek>())
        {
            window.DaysOfWeek = [day];
            AssertSlot(window.NextWindow(), TimeSpan.FromHours(2), day, now, 7);
        }

        // Every day but the next window's, listed last day first: the day after is the nearest.
        window.DaysOfWeek = Enum.GetValues<DayOfWeek>().Where(d => d != next.DayOfWeek).Reverse().ToList();
        // For example, if next falls on Saturday (6), then (6 + 1) % 7 = 0 is Sunday. The reversed
        // list shows the nearest day wins over list order, and it is at most two days ahead.
        AssertSlot(window.NextWindow(), TimeSpan.FromHours(2), (DayOfWeek)(((int)next.DayOfWeek + 1) % 7), now, 2);

        // With null days, the week's postponement lands on the unpostponed weekday, seven to eight
        // days from now.
        window.DaysOfWeek = null!;
        window.Postpone = EnvironmentSettings.MaintenanceSchedule.Delay.OneWeek;
        AssertSlot(window.NextWindow(), TimeSpan.FromHours(2), next.DayOfWeek, now.AddDays(7), 1);
    }

    [Fact]
    public void BatchNextRunIsTheNextSlotToTheMinuteInUtc()
    {
        // Onetime keeps the clock digits, drops the seconds and sets a zero offset: 10:15:59
        // +02:00 becomes 10:15:00 +00:00, not 08:15 UTC.
        var batch = new BatchScheduler { BatchScheduleFrequency = BatchScheduleFrequencies.Onetime };
        batch.BatchSchedulerSettings.DateTimeOfDay = new DateTimeOffset(2025, 3, 4, 10, 15, 59, TimeSpan.FromHours(2));
        Assert.Equal(new DateTimeOffset(2025, 3, 4, 10, 15, 0, TimeSpan.Zero), batch.CalculateNext());

        var now = DateTimeOffset.UtcNow;
        // Daily takes HourOfDay and gives the next 02:30 UTC within a day.
        batch.BatchSchedulerSettings.HourOfDay = new TimeOnly(2, 30);
        batch.BatchScheduleFrequency = BatchScheduleFrequencies.Daily;
        AssertSlot(batch.CalculateNext(), new TimeSpan(2, 30, 0), null, now, 1);
        batch.BatchScheduleFrequency = BatchScheduleFrequencies.Weekly;
        foreach (var day in Enum.GetValues<DayOfWeek>())
        {
            // Weekly adds DayOfWeek to the same hour, landing within seven days.
            batch.BatchSchedulerSettings.DayOfWeek = day;
            AssertSlot(batch.CalculateNext(), new TimeSpan(2, 30, 0), day, now, 7);
        }

        // An unknown frequency leaves the stored NextRunUtc as the result.
        batch.NextRunUtc = new DateTimeOffset(2030, 1, 1, 0, 0, 0, TimeSpan.Zero);
        batch.BatchScheduleFrequency = (BatchScheduleFrequencies)99;
        Assert.Equal(batch.NextRunUtc, batch.CalculateNext());

        batch.BatchScheduleFrequency = BatchScheduleFrequencies.Daily;
        // Null settings make the daily calculation throw.
        batch.BatchSchedulerSettings = null!;
        Assert.Throws<NullReferenceException>(() => batch.CalculateNext());
    }

    [Fact]
    public void DueDatesCountFromNowInTheirUnit()
    {
        // Hours and Days add the amount to now, and the None unit gives no due date.
        Within(() => new WorkflowStep { DueDateUnit = WorkflowStepDueDateUnit.Hours, DueDateAmount = 5 }.GetDueDate()!.Value, t => t.AddHours(5));
        Within(() => new WorkflowStep { DueDateUnit = WorkflowStepDueDateUnit.Days, DueDateAmount = 2 }.GetDueDate()!.Value, t => t.AddDays(2));
        Assert.Null(new WorkflowStep { DueDateUnit = WorkflowStepDueDateUnit.None, DueDateAmount = 2 }.GetDueDate());

        // Weeks count seven days each (2 → 14 days), Months use calendar months, and an unknown
        // unit returns now itself.
        Within(() => new TaskTemplateLine { Name = "n", DueDateUnit = TaskCalanderUnit.Days, DueDateUnitNumber = 3 }.GetDueDate(), t => t.AddDays(3));
        Within(() => new TaskTemplateLine { Name = "n", DueDateUnit = TaskCalanderUnit.Weeks, DueDateUnitNumber = 2 }.GetDueDate(), t => t.AddDays(14));
        Within(() => new TaskTemplateLine { Name = "n", DueDateUnit = TaskCalanderUnit.Months, DueDateUnitNumber = 1 }.GetDueDate(), t => t.AddMonths(1));
        Within(() => new TaskTemplateLine { Name = "n", DueDateUnit = (TaskCalanderUnit)9, DueDateUnitNumber = 1 }.GetDueDate(), t => t);

        // After adds DueDays and Before subtracts them.
        Within(() => new GuideTemplateActivity { DueDays = 3, When = GuideActivityWhen.After }.GetDueDate()!.Value, t => t.AddDays(3));
        Within(() => new GuideTemplateActivity { DueDays = 3, When = GuideActivityWhen.Before }.GetDueDate()!.Value, t => t.AddDays(-3));
    }

    [Fact]
    public void StepFlagsShowOnlyForTheirStepTypes()
    {
        // Shown lists, in enum order, the names of the step types whose flag is true for a fresh
        // step of that type, separated by spaces.
        string Shown(Func<WorkflowStep, bool> flag) => string.Join(" ", Enum.GetValues<WorkflowStepType>().Where(t => flag(new WorkflowStep { StepType = t })));
        Assert.Equal("Failed Approval Branching Acknowledgement", Shown(s => s.ShowAssigneeType()));
        Assert.Equal("Approval Branching Acknowledgement Consumption", Shown(s => s.ShowSuccessor()));
        Assert.Equal("Approval Branching Acknowledgement", Shown(s => s.ShowAutoApprove()));
        // The due date shows for every step type except Failed.
        Assert.Equal("Failed", Shown(s => !s.ShowDueDate()));
    }

    [Fact]
    public void DatedRowsAreActiveFromStartToEndInclusive()
    {
        (Type Type, string From, string To)[] rows =
        [
            (typeof(Employment), "ValidFrom", "ValidTo"), (typeof(JobDetail), "ValidFrom", "ValidTo"),
            (typeof(PositionDetail), "Effective", "Expiration"), (typeof(PositionDuration), "Activation", "Retirement"),
            (typeof(PositionHierarchy), "ValidFrom", "ValidTo"), (typeof(PositionWorkerAssignment), "ValidFrom", "ValidTo"),
            (typeof(WorkerHistoricalName), "ValidFrom", "ValidTo"), (typeof(WorkerPostalAddress), "Effective", "Expiration"),
            (typeof(WorkerSummary), "ValidFrom", "ValidTo"),
        ];
        // The rows name each type's start and end properties, read by reflection, so all of them
        // must expose IsActive.
        foreach (var (type, from, to) in rows)
        {
            var row = Activator.CreateInstance(type)!;
            bool Active(DateTimeOffset start, DateTimeOffset end)
            {
                type.GetProperty(from)!.SetValue(row, start);
                type.GetProperty(to)!.SetValue(row, end);
                return (bool)type.GetProperty("IsActive")!.GetValue(row)!;
            }
            var now = DateTimeOffset.UtcNow;
            // The cases are a range around now (active), one that ended a second ago, and one that
            // starts in five seconds. The second-sized margins keep the result steady as the clock
            // moves.
            Assert.True(Active(now.AddDays(-1), now.AddDays(1)), type.Name);
            Assert.False(Active(now.AddDays(-1), now.AddSeconds(-1)), type.Name);
            Assert.False(Active(now.AddSeconds(5), now.AddDays(1)), type.Name);
        }

        // Fresh instances differ: PositionHierarchy and WorkerPostalAddress are active with
        // default dates, PositionDuration is not.
        Assert.True(new PositionHierarchy().IsActive);
        Assert.True(new WorkerPostalAddress().IsActive);
        Assert.False(new PositionDuration().IsActive);
    }
}
