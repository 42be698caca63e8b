/*
 * File format for import or export; Excel is the default 0.
 */
namespace Hrm.Shared.App.Enums;

public enum ImportExportFileType
{
    Excel,
    CSV
}
