/*
 * Defines a named document security profile whose role settings and per-group category settings
 * live in JSON columns instead of separate tables.
 */
using System.ComponentModel.DataAnnotations;

using Microsoft.EntityFrameworkCore;

using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Document.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record DocumentSecurityProfile : BaseTable
{
    [Required]
    [MaxLength(60)]
    public string? Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    [JsonColumn]
    public DocumentSecurityProfileSetting DocumentSecurityProfileSetting { get; set; }

    [JsonColumn]
    [JsonColumnIndex("CategoryGroupId")]
    public List<DocumentGroupSetting> DocumentGroupSettings { get; set; }

    /// <summary>
    /// Both JSON members start empty, so a new profile has no roles and no group settings rather
    /// than nulls.
    /// </summary>
    public DocumentSecurityProfile()
    {
        DocumentSecurityProfileSetting = new();
        DocumentGroupSettings = [];
    }
}
