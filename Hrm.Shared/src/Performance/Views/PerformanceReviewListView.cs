/*
 * The ODataView attribute maps this record to the PerformanceReview table. Each review appears as
 * flat text columns, and assignees are kept as an array that GetAssignToString joins into one
 * string.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.Performance.Tables;

namespace Hrm.Shared.Performance.Views;

[ODataView(typeof(PerformanceReview))]
public record PerformanceReviewListView : BaseView
{
    [Label("Number")]
    public string ReviewNumber { get; set; }

    public string Title { get; set; }

    public DateTimeOffset StartDate { get; set; }

    public DateTimeOffset EndDate { get; set; }

    public string Worker { get; set; }

    public string CreatedBy { get; set; }

    public string Status { get; set; }

    public DateTimeOffset? DueDate { get; set; }

    public string[] AssignedTo { get; set; } = [];

    public string PositionGroup {get;set;}

    /// <summary>
    /// The default separator is ", ". An empty AssignedTo gives an empty string.
    /// </summary>
    public string GetAssignToString(string joinWith = ", ")
    {
        return string.Join(joinWith, AssignedTo);
    }

}
