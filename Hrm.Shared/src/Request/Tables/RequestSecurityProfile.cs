/*
 * Stores a named request security profile alongside the BaseTable fields. EF Core keeps Name
 * unique through an index. Role settings and the full request group tree are both marked as JSON
 * columns.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Request.Tables;

[ODataTable(null)]
[Index(nameof(Name), IsUnique = true)]
public record RequestSecurityProfile : BaseTable
{
    [Required] [MaxLength(60)] public string Name { get; set; }

    [MaxLength(256)] public string? Description { get; set; }

    [JsonColumn]
    public RequestSecurityProfileSetting RequestSecurityProfileSetting { get; set; } = new();

    [JsonColumn]
    [JsonColumnIndex(nameof(RequestGroupSetting.RequestGroupId))]
    public List<RequestGroupSetting> RequestGroupSettings { get; set; } = [];
}
