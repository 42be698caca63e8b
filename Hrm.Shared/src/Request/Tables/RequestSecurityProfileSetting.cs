/*
 * Holds the role ids for a security profile, starting as an empty list.
 */
namespace Hrm.Shared.Request.Tables;

public class RequestSecurityProfileSetting
{
    public List<Guid> RoleIds { get; set; } = [];
}
