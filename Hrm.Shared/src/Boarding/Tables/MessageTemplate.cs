/*
 * Named message template with an optional title, body and attachments; a unique database index
 * stops two templates from sharing the same Name.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

using Microsoft.EntityFrameworkCore;
namespace Hrm.Shared.Boarding.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record MessageTemplate : BaseTable
{
    [Required][MaxLength(60)] public string Name        { get; set; } = null!;
    [MaxLength(256)]          public string? Description { get; set; }
                              public bool    IsDefault   { get; set; }
    [MaxLength(60)]           public string? Title       { get; set; }
    [Label("Message")]        public string? Body        { get; set; }
    /// <summary>
    /// Excluded from both System.Text.Json and data-contract serialization; record equality
    /// compares this list by reference, not by contents.
    /// </summary>
    [JsonColumn][JsonIgnore][IgnoreDataMember] public List<MessageTemplateAttachment> Attachments { get; set; } = [];
}
