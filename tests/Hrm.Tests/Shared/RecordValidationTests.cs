/*
 * Runs records through Validator.TryValidateObject with all properties and compares the reported
 * member names and messages with an expected set, in any order. The tests cover rules that compare
 * two properties, bound a date by two others, require a value for a given setting, cap hours per
 * day, reject overlapping times or duplicate keys in line lists, and check IBANs. Each case starts
 * from a valid record, then copies it with a with expression or changes it in place to break one
 * rule.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Models;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Performance.Tables;
using Hrm.Shared.Recruitment.Tables;
using Hrm.Shared.TimeAttendance.Tables;
using MailSetting = Hrm.Shared.App.Models.ConnectorModel.MailSetting;

namespace Hrm.Tests.Shared;

/// <summary>
/// The validation attributes check their rules when a record is validated as a form or the
/// server does it, through Validator.TryValidateObject.
/// </summary>
public class RecordValidationTests
{
    /// <summary>
    /// The fixed midnight UTC day that the test dates are built from.
    /// </summary>
    private static readonly DateTimeOffset Day = new(2025, 3, 1, 0, 0, 0, TimeSpan.Zero);

    /// <summary>
    /// Collects every validation result. Assert.Single makes the test fail on any result tied to no
    /// member or to several.
    /// </summary>
    private static List<(string Member, string? Message)> Validate(object record)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(record, new ValidationContext(record), results, validateAllProperties: true);
        return results.Select(r => (Assert.Single(r.MemberNames), r.ErrorMessage)).ToList();
    }

    /// <summary>
    /// Sorting both sides by member, then by message, makes the check independent of the order in
    /// which results arrive. Extra or missing results still fail.
    /// </summary>
    private static void Fails(object record, params (string Member, string Message)[] expected) =>
        Assert.Equal(expected.OrderBy(e => e.Member).ThenBy(e => e.Message), Validate(record).OrderBy(e => e.Member).ThenBy(e => e.Message));

    /// <summary>
    /// Builds a week-1 line running from "from" o'clock to "to" o'clock plus toMinute, with a new
    /// LineId so lines differ in their key.
    /// </summary>
    private static WorkingPatternTemplateLine PatternLine(DayOfWeek day, int from, int to, int toMinute = 0) =>
        new() { LineId = Guid.NewGuid(), WeekNumber = 1, DayOfWeek = day, StartTime = new(from, 0), EndTime = new(to, toMinute) };

    /// <summary>
    /// Builds a work-time line for a weekday on whole hours, again with a new LineId.
    /// </summary>
    private static WorkTimeTemplateLine TimeLine(DayOfWeek day, int from, int to) =>
        new() { LineId = Guid.NewGuid(), WeekDay = day, StartTime = new(from, 0), EndTime = new(to, 0) };

    [Fact]
    public void CompareWithIsStrictAndComparesGuids()
    {
        var position = Guid.NewGuid();
        // ValidTo one day after ValidFrom, and a parent other than the position itself, make the
        // row valid.
        var row = new PositionHierarchy { PositionId = position, ParentPositionId = Guid.NewGuid(), ValidFrom = Day, ValidTo = Day.AddDays(1) };
        Assert.Empty(Validate(row));

        // Equal dates break the strict less-than rule. The failure is reported on both properties,
        // each in its own words.
        Fails(row with { ValidTo = Day },
            ("ValidFrom", "ValidFrom must be LessThan ValidTo."),
            ("ValidTo", "ValidTo must be GreaterThan ValidFrom."));
        // Guids are compared too, so a position may not be its own parent.
        Fails(row with { ParentPositionId = position }, ("ParentPositionId", "ParentPositionId must be NotEqual PositionId."));
    }

    [Fact]
    public void CompareWithNamedPropertyFormIsChecked()
    {
        var certificate = new WorkerCertificate { WorkerId = Guid.NewGuid(), CertificateTypeId = Guid.NewGuid(), StartDate = Day, EndDate = Day.AddYears(1) };
        Assert.Empty(Validate(certificate));

        // An end date before the start fails in the same paired way as the hierarchy dates.
        Fails(certificate with { EndDate = Day.AddDays(-1) },
            ("StartDate", "StartDate must be LessThan EndDate."),
            ("EndDate", "EndDate must be GreaterThan StartDate."));
    }

    [Fact]
    public void CompareWithAppliesBothRulesOnOneProperty()
    {
        var start = new DateOnly(2025, 3, 1);
        var sickness = new SicknessRegistration { SicknessRegistrationID = "S-1", StartDate = start, ExpectedEndDate = start.AddDays(3) };
        Assert.Empty(Validate(sickness));

        // Each of the two rules on StartDate fails on its own: neither hides the other.
        Fails(sickness with { RecoveryEndDate = start },
            ("StartDate", "StartDate must be LessThan RecoveryEndDate."),
            ("RecoveryEndDate", "RecoveryEndDate must be GreaterThan StartDate."));
        // A day after the start breaks neither rule. Only an expected end equal to the start
        // fails.
        Fails(sickness with { ExpectedEndDate = start },
            ("StartDate", "StartDate must be LessThan ExpectedEndDate."),
            ("ExpectedEndDate", "ExpectedEndDate must be GreaterThan StartDate."));
    }

    [Fact]
    public void CompareWithAndRangeLetNullsAndEqualBoundsPass()
    {
        // Opening and closing on the same day, with the deadline that day too, is valid. The
        // -Equal rules and the deadline range include their bounds.
        var project = new RecruitmentProject { Name = "RP-1", Description = "Nurses", OpenDate = Day, CloseDate = Day, ApplicationDeadline = Day };
        Assert.Empty(Validate(project));
        // A null close date skips its comparison and does not cap the deadline, so a deadline a
        // year later passes. A null deadline is not checked at all.
        Assert.Empty(Validate(project with { CloseDate = null, ApplicationDeadline = Day.AddYears(1) }));
        Assert.Empty(Validate(project with { ApplicationDeadline = null }));

        // Closing a day before opening breaks three rules at once. The deadline, still on the
        // opening day, now lies after the close date.
        Fails(project with { CloseDate = Day.AddDays(-1) },
            ("OpenDate", "OpenDate must be LessThanEqual CloseDate."),
            ("CloseDate", "CloseDate must be GreaterThanEqual OpenDate."),
            ("ApplicationDeadline", "The application deadline must be between the project's open date and close date."));
    }

    [Fact]
    public void CustomDateTimeOffsetRangeKeepsTheDateBetweenItsBounds()
    {
        // An accrual one month after the start, inside a one-year enrollment, passes.
        var enrollment = new LeaveEnrollment { StartDate = Day, EndDate = Day.AddYears(1), AccrualStartDate = Day.AddMonths(1) };
        Assert.Empty(Validate(enrollment));

        // Both a day before the start and a year after the end fail with the same message.
        Fails(enrollment with { AccrualStartDate = Day.AddDays(-1) },
            ("AccrualStartDate", "The Accrual start date must be between Start date and End date."));
        Fails(enrollment with { AccrualStartDate = Day.AddYears(2) },
            ("AccrualStartDate", "The Accrual start date must be between Start date and End date."));
    }

    [Fact]
    public void RequiredIfRequiresOnlyForTheGivenValue()
    {
        // With the default client type, GraphUserName is required, so SenderAddress alone is not
        // enough.
        var fresh = new MailSetting { SenderAddress = "hr@contoso.com" };
        Fails(fresh, ("GraphUserName", "The GraphUserName field is required."));
        Assert.Empty(Validate(fresh with { GraphUserName = "hr@contoso.com" }));
        // Switching to Smtp lifts the requirement, because the rule applies only to its given
        // value.
        Assert.Empty(Validate(fresh with { ClientType = MailSetting.ClientTypes.Smtp }));

        // For the connection-string client type the string is required, and an empty string counts
        // as missing.
        Fails(fresh with { ClientType = MailSetting.ClientTypes.AzureCommunication, AzureCommunicationConnectionString = "" },
            ("AzureCommunicationConnectionString", "The AzureCommunicationConnectionString field is required."));
    }

    [Fact]
    public void MaxTotalHoursAddsUpEachDay()
    {
        // 6 h + 6 h on Monday is the cap exactly; the same again on Tuesday is another day.
        var template = new WorkingPatternTemplate
        {
            Name = "Shifts",
            Lines = [PatternLine(DayOfWeek.Monday, 8, 14), PatternLine(DayOfWeek.Monday, 15, 21), PatternLine(DayOfWeek.Tuesday, 8, 14), PatternLine(DayOfWeek.Tuesday, 15, 21)],
        };
        Assert.Empty(Validate(template));

        // Adding 30 minutes to the second Monday line gives 12.5 hours, which breaks the cap.
        Fails(template with { Lines = [PatternLine(DayOfWeek.Monday, 8, 14), PatternLine(DayOfWeek.Monday, 15, 21, 30)] },
            ("Lines", "Lines may hold at most 12 hours a day."));

        // Without group properties every line counts: 7 h + 6 h.
        var day = new DayPattern { Name = "Long", Lines = [new() { LineId = Guid.NewGuid(), StartTime = new(6, 0), EndTime = new(13, 0) }] };
        Assert.Empty(Validate(day));
        // Lines is a mutable list, so the same record is validated again after the add.
        day.Lines.Add(new() { LineId = Guid.NewGuid(), StartTime = new(14, 0), EndTime = new(20, 0) });
        Fails(day, ("Lines", "Lines may hold at most 12 hours a day."));
    }

    [Fact]
    public void NoOverlappingTimeChecksWithinEachWeekday()
    {
        // Touching lines, and overlapping lines on different weekdays, pass.
        var template = new WorkTimeTemplate { Name = "Office", Lines = [TimeLine(DayOfWeek.Monday, 8, 12), TimeLine(DayOfWeek.Monday, 12, 16), TimeLine(DayOfWeek.Tuesday, 11, 13)] };
        Assert.Empty(Validate(template));

        // Monday 15 to 17 overlaps 12 to 16 by one hour, so one error is reported on Lines.
        template.Lines.Add(TimeLine(DayOfWeek.Monday, 15, 17));
        Fails(template, ("Lines", "Lines holds overlapping times."));
    }

    [Fact]
    public void JsonColumnIndexAppliesEachIndexWithItsMessage()
    {
        // A local builder whose Label copies the name, so the cases below differ only in StepId or
        // Name.
        WorkflowStep Step(Guid id, string name) => new() { StepId = id, Name = name, Label = name };
        var first = Guid.NewGuid();
        var workflow = new Workflow { Name = "Leave", Steps = [Step(first, "Start"), Step(Guid.NewGuid(), "Approve")] };
        Assert.Empty(Validate(workflow));

        // Each index carries its own message, so a repeated StepId and a repeated Name report
        // different text on Steps.
        Fails(workflow with { Steps = [Step(first, "Start"), Step(first, "Approve")] },
            ("Steps", "Workflow steps with duplicate key are not allowed!"));
        Fails(workflow with { Steps = [Step(first, "Start"), Step(Guid.NewGuid(), "Start")] },
            ("Steps", "Workflow steps with duplicate name are not allowed!"));

        // A composite key: the same start time on another weekday is another key.
        var template = new WorkTimeTemplate { Name = "Office", Lines = [TimeLine(DayOfWeek.Monday, 8, 12), TimeLine(DayOfWeek.Tuesday, 8, 12)] };
        Assert.Empty(Validate(template));
        // A shared LineId fails even though the weekdays differ, with a message naming LineId.
        template.Lines[1].LineId = template.Lines[0].LineId;
        Fails(template, ("Lines", "Lines holds more than one element with the same LineId."));
    }

    [Fact]
    public void IbanValidationChecksCountryAndCheckDigits()
    {
        var account = new WorkerBankAccount { WorkerId = Guid.NewGuid(), AccountIdentification = "ACC1" };
        // Spaces, lower-case letters and a null IBAN all pass, and a null value is not checked.
        foreach (var valid in new[] { null, "GB82 WEST 1234 5698 7654 32", "no9386011117947", "XK051212012345678906" })
        {
            Assert.Empty(Validate(account with { BankIBAN = valid }));
        }

        // A wrong check digit, and the right check digits for a country that does not exist.
        foreach (var invalid in new[] { "GB83WEST12345698765432", "ZZ33WEST12345698765432" })
        {
            // Both report the same single message on BankIBAN.
            Fails(account with { BankIBAN = invalid }, ("BankIBAN", "BankIBAN is not a valid IBAN."));
        }
    }
}
