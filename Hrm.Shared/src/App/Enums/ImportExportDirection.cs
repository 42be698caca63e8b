/*
 * Direction of an import or export, with None at value 0.
 */
namespace Hrm.Shared.App.Enums;

public enum ImportExportDirection
{
    None,
    Import,
    Export
}
