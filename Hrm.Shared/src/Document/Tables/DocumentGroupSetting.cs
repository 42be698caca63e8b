/*
 * Holds one category group's settings inside a security profile's JSON column, with per-category
 * settings keyed by CategoryId.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Document.Tables;

public record DocumentGroupSetting
{
    public Guid CategoryGroupId { get; set; }

    [MaxLength(60)]
    public string? CategoryGroupName { get; set; }

    [JsonColumnIndex("CategoryId")]
    public List<CategorySetting> CategorySettings { get; set; }

    public DocumentGroupSetting()
    {
        // A new instance starts with an empty list, not null.
        CategorySettings = [];
    }
}
