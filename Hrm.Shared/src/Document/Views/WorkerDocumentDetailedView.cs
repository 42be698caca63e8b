/*
 * An OData view over WorkerDocument, registered as "All", giving category and worker as display
 * strings beside the document's name, description, date and personnel number.
 */
using Hrm.Shared.Document.Tables;
using Hrm.Shared.App.Views;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Document.Views;

[ODataView(typeof(WorkerDocument), "All")]
public record WorkerDocumentDetailedView : BaseView
{
    public string? Name { get; set; }

    public string? Description { get; set; }

    public DateTimeOffset? CreatedDate { get; set; }

    public string? Category { get; set; }

    public string? Worker { get; set; }

    public string? PersonnelNumber { get; set; }
}
