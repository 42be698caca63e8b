/*
 * Covers small computed members on several tables and views. It checks the target and actual
 * values a goal measurement exposes for its MeasurementTypeId, and the joined assignee and
 * legal-entity strings. It also checks the display name of a discovery list item and which
 * application statuses allow editing.
 */
using Hrm.Shared.App.Models;
using Hrm.Shared.Boarding.Tables;
using Hrm.Shared.Performance.Enums;
using Hrm.Shared.Performance.Tables;
using Hrm.Shared.Performance.Views;
using Hrm.Shared.Recruitment.Enums;
using Hrm.Shared.Recruitment.Tables;
using Hrm.Shared.Recruitment.Views;
using Hrm.Shared.Request.Views;

namespace Hrm.Tests.Shared;

/// <summary>
/// Goal measurement values and the small display and state helpers.
/// </summary>
public class HelperTests
{
    [Fact]
    public void MeasurementValueIsTheFieldOfItsType()
    {
        var date = DateTimeOffset.UtcNow;
        var goal = new GoalMeasurement { TargetQuantity = 5, TargetDecimal = 1.5m, TargetDate = date, ActualQuantity = 4, ActualDecimal = 2.5m };
        var review = new PRGoalMeasurement { TargetQuantity = 5, TargetDecimal = 1.5m, TargetDate = date, ActualQuantity = 4, ActualDecimal = 2.5m };
        // Each row gives a measurement type and the values the two getters must return. Quantity
        // reads the Quantity fields, Date reads TargetDate with no actual value, and Amount,
        // Percentage and RatingModel all read the Decimal fields.
        foreach (var (type, target, actual) in new (MeasurementType, object?, object?)[]
        {
            (MeasurementType.Quantity, 5, 4), (MeasurementType.Date, date, null), (MeasurementType.Amount, 1.5m, 2.5m),
            (MeasurementType.Percentage, 1.5m, 2.5m), (MeasurementType.RatingModel, 1.5m, 2.5m),
        })
        {
            // Both classes are driven by the same type on each pass, so the test shows they map
            // measurement types to fields alike.
            goal.MeasurementTypeId = review.MeasurementTypeId = type;
            Assert.Equal((target, actual), (goal.GetTargetValue, goal.GetActualValue));
            Assert.Equal((target, actual), (review.GetTargetValue, review.GetActualValue));
        }
    }

    [Fact]
    public void DisplayHelpersJoinAndDescribe()
    {
        // GetAssignToString joins names with a comma and a space unless a separator is passed, and
        // throws ArgumentNullException on a null list.
        Assert.Equal("Ann, Bo", new PerformanceReviewListView { AssignedTo = ["Ann", "Bo"] }.GetAssignToString());
        Assert.Equal("Ann;Bo", new RequestFormListView { AssignedTo = ["Ann", "Bo"] }.GetAssignToString(";"));
        Assert.Equal("Ann, Bo", new RecruitmentProjectListView { Name = "", Recruiter = "", CreatedBy = "", AssignedTo = ["Ann", "Bo"] }.GetAssignToString());
        Assert.Throws<ArgumentNullException>(() => new RequestFormListView { AssignedTo = null! }.GetAssignToString());

        var guide = new GuideTemplate();
        // With no legal entities the helper returns an empty string, not null.
        Assert.Equal("", guide.GetAssignLegalEntities());
        guide.LegalEntities = [new() { LegalEntityCode = "USMF" }, new() { LegalEntityCode = "DEMF" }];
        Assert.Equal("USMF, DEMF", guide.GetAssignLegalEntities());

        // DisplayName is the friendly name followed by the version and the admin flag in
        // parentheses. Unset strings show as empty.
        Assert.Equal("HR Dev (version: 9.2, Admin: False)", new DataverseDiscoList.ValueItem { FriendlyName = "HR Dev", Version = "9.2" }.DisplayName);
        Assert.Equal(" (version: , Admin: True)", new DataverseDiscoList.ValueItem { IsUserSysAdmin = true }.DisplayName);

        // Runs every ApplicationStatus through AllowEdit. The joined result lists the statuses
        // that allow editing, in enum value order.
        Assert.Equal("Received Confirmed Interview Rejection Canceled", string.Join(" ", Enum.GetValues<ApplicationStatus>()
            .Where(s => new ApplicantApplication { ApplicationNumber = "A", ApplicationStatus = s }.AllowEdit())));
    }
}
