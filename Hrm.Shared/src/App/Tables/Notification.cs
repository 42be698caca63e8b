/*
 * Records a notification addressed to one user, with a read flag, severity, type and a details
 * object in a property marked JsonColumn. Deleting the user cascades to their notifications.
 * NotificationData holds an optional message, link and a reference to another record given by its
 * id and entity name, and each of these may be null.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables
{
    public record Notification : BaseTable
    {
        public Notification()
        {
            // Assigns an empty details object so a new Notification does not start with null data.
            NotificationData = new();
        }

        [Required]
        [MaxLength(255)]
        public string Title { get; set; }

        public Guid UserId { get; set; }

        [DeleteBehavior(DeleteBehavior.Cascade)]
        public virtual User? User { get; set; }

        public bool IsRead { get; set; }

        public NotificationSeverity NotificationSeverity { get; set; }

        public NotificationType NotificationType { get; set; }

        [JsonColumn]
        public NotificationData? NotificationData { get; set; } 
    }

    public class NotificationData
    {
        /// <summary>
        /// Kept alongside the four-argument constructor so instances can be created with no
        /// arguments, as new() in the Notification constructor does.
        /// </summary>
        public NotificationData()
        {
        }

        public NotificationData(string? message, string? url, Guid? refId, string? refEntity)
        {
            Message = message;
            Url = url;
            RefId = refId;
            RefEntity = refEntity;
        }

        public string? Url { get; set; }

        public string? Message { get; set; }

        public Guid? RefId { get; set; }

        public string? RefEntity { get; set; }
    }
}
