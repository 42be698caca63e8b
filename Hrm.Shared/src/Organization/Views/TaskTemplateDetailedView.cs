/*
 * Flat record shape for a task template, linked by the ODataView attribute to the TaskTemplate
 * table under the name "All".
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;
using Hrm.Shared.Organization.Tables;

namespace Hrm.Shared.Organization.Views
{
    [ODataView(typeof(TaskTemplate), "All", null)]
    public record TaskTemplateDetailedView : BaseView
    {
        public string Name { get; set; }
        /// <summary>
        /// Description is the only property here declared nullable.
        /// </summary>
        public string? Description { get; set; }
        public TaskTemplateSetting Settings { get; set; }
        public bool IsActive { get; set; }
    }
}
