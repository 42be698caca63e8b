#nullable enable
using System.Collections.Generic;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.Boarding.Tables;
using Hrm.Shared.Organization.Views;

namespace Hrm.Shared.Boarding.Views;

/// <summary>
/// View of GuideTemplate with all contacts including activity contacts
/// </summary>
/// <seealso cref="Hrm.Shared.App.Views.BaseView" />
[ODataView(typeof(GuideTemplate),"GuideTemplateAllContacts")]
public record GuideTemplateActivityAndContactsView : BaseView
{
    /// <summary>
    /// General contacts of the template; may be null as well as empty.
    /// </summary>
    public List<WorkerView>? Contacts { get; set; }
    /// <summary>
    /// Workers named on the template's activities, kept apart from the general contacts.
    /// </summary>
    public List<WorkerView>? ActivityContacts { get; set; }
}
