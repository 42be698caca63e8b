/*
 * Defines two EF Core entity records: a uniquely named group of labels and the name/value items
 * inside it. A group can point to another group as its fallback through FallbackId, and Restrict
 * blocks deleting a group that another still names as fallback. Items belong to one group through
 * LabelGroupId and are deleted with it.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
namespace Hrm.Shared.App.Tables
{
    [ODataTable]
    [Index(nameof(Name), IsUnique = true)]
    public record LabelGroup : BaseTable
    {
        [Required(ErrorMessage = "Name is required")]
        [MaxLength(50, ErrorMessage = "Maximum length limit is 50")]
        public string? Name { get; set; }

        [MaxLength(256, ErrorMessage = "Maximum length limit is 255")]
        public string? Description { get; set; }

        public Guid? FallbackId { get; set; }

        [DeleteBehavior(DeleteBehavior.Restrict)]
        public virtual LabelGroup? Fallback { get; set; }

        /// <summary>
        /// Has no initializer, so a newly constructed LabelGroup holds null here rather than an
        /// empty list.
        /// </summary>
        public virtual IList<LabelGroupItem> LabelGroupItems { get; set; }

        public bool IsSystemLabel { get; set; }

        [Label(nameof(LabelDirection))]
        public LabelDirection Direction { get; set; }
    }

    [ODataTable]
    [Index(nameof(LabelGroupId), nameof(Name), IsUnique = true)]
    public record LabelGroupItem : BaseTable
    {
        [MaxLength(256)]
        public string? Name { get; set; }

        [MaxLength(1000)]
        public string? Value { get; set; }

        public Guid LabelGroupId { get; set; }

        [DeleteBehavior(DeleteBehavior.Cascade)]
        public virtual LabelGroup? LabelGroup { get; set; }
    }
}
