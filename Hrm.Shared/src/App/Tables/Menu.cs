/*
 * Maps a uniquely named menu entry whose settings (URL, icon and allowed role ids) are kept in one
 * property marked JsonColumn rather than as separate columns. MenuRoleRelation is an EF Core owned
 * type, so role entries have no key of their own.
 */
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables
{
    [ODataTable]
    [Index(nameof(Name), IsUnique = true)]
    public record Menu : BaseTable
    {
        [Required]
        [MaxLength(20)]
        public string Name { get; set; }

        [MaxLength(256)]
        public string Description { get; set; }
        public bool Active { get; set; }

        [JsonColumn]
        public MenuSettings? MenuSettings { get; set; } = new();
    }

    public class MenuSettings
    {
        [Required, Url]
        [MaxLength(256)]
        public string Url { get; set; }

        [MaxLength(15)]
        public string? Icon { get; set; }

        public List<MenuRoleRelation> RoleIds { get; set; } = new();
    }

    [Owned]
    public class MenuRoleRelation
    {
        public Guid RoleId { get; set; }
    }
}
