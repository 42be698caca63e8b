/*
 * Page mode; None is 0, the default when unset.
 */
namespace Hrm.Shared.App.Enums;

public enum PageAction
{
    None,
    Add,
    Details,
    Edit
}
