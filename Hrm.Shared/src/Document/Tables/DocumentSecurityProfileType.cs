/*
 * Document permission kinds View, Upload and Delete, valued 0 to 2.
 */
namespace Hrm.Shared.Document.Tables;

public enum DocumentSecurityProfileType
{
    View,
    Upload,
    Delete
}
