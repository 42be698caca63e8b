/*
 * Describes a file attached to a goal template: a display file name, a separate stored blob name,
 * and when and by whom it was created.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Performance.Tables
{
    public record GoalTemplateAttachment
    {
        [Required]
        [MaxLength(100)]
        [Label("File")]
        public string FileName { get; set; }

        [Required]
        [MaxLength(100)]
        public string BlobName { get; set; }
        
        public DateTimeOffset CreatedDate { get; set; }
        
        /// <summary>
        /// Nullable, so an attachment may have no recorded creator.
        /// </summary>
        [MaxLength(256)]
        public string? CreatedBy { get; set; }
    }
}
