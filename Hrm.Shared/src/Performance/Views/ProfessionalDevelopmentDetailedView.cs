/*
 * The ODataView attribute maps this record to ProfessionalDevelopment. It carries the name,
 * description, date range, worker name and id, and the type as text.
 */
using Hrm.Shared.App.Views;
using Hrm.Shared.Performance.Tables;

namespace Hrm.Shared.Performance.Views;

[ODataView(typeof(ProfessionalDevelopment))]
public record ProfessionalDevelopmentDetailedView : BaseView
{
    public string Name { get; set; }

    public string Description { get; set; }

    public DateTimeOffset StartDate { get; set; }

    public DateTimeOffset EndDate { get; set; }

    public string Worker { get; set; }

    public Guid WorkerId { get; set; }

    public string ProfessionalDevelopmentType { get; set; }
}
