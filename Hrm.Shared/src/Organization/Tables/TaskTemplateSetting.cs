/*
 * Adds a list of functional-area modules to the task template setting record.
 */
using Hrm.Shared.Organization.Enums;

namespace Hrm.Shared.Organization.Tables;

public partial record TaskTemplateSetting
{
    public List<TaskTemplateModule> FunctionalArea { get; set; } = [];
}
