/*
 * Profile-wide settings kept in a profile's JSON column, holding role IDs.
 */
namespace Hrm.Shared.Document.Tables;

public class DocumentSecurityProfileSetting
{
    public List<Guid> RoleIds { get; set; } = [];
}
