using Hrm.Shared.Request.Tables;

namespace Hrm.Shared.Request.Models;

public record RequestFormFieldGroupSetting
{
    /// <summary>
    /// Allow the list of group to rely on current setting
    /// </summary>
    public List<Guid> AllowedGroupIds { get; set; } = [];

    /// <summary>
    /// The rest of the group that are not allowed will be set to read only.
    /// </summary>
    public List<Guid> ReadOnlyGroupIds { get; set; } = [];

    /// <summary>
    /// Gets a list of all ids by combining AllowedGroupIds and ReadOnlyGroupIds.
    /// </summary>
    public List<Guid> AllIds()
    {
        // Sized for both lists so adding needs no regrowth.
        var list = new List<Guid>(AllowedGroupIds.Count + ReadOnlyGroupIds.Count);
        // Allowed ids come first; an id in both lists appears twice.
        list.AddRange(AllowedGroupIds);
        list.AddRange(ReadOnlyGroupIds);
        return list;
    }
}
