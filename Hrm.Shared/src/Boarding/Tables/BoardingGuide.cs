using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Boarding.Enums;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Recruitment.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Boarding.Tables
{
    /// <summary>
    /// Represents a boarding guide that tracks an individual's journey through the onboarding process.
    /// Supports workers, applicants, and temporary participants.
    /// </summary>
    [ODataTable]
    [Index(nameof(GuideNumber), IsUnique = true)]
    [ApplyNumberSequence(nameof(GuideNumber))]
    public record BoardingGuide : BaseTable
    {
        /// <summary>
        /// Auto-generated number identifying this boarding guide.
        /// </summary>
        [Required, MaxLength(60), Label("Number"), Editable(false)]
        public string GuideNumber { get; set; }

        /// <summary>
        /// Indicates whether this guide is for a Worker, Applicant, or Temporary person.
        /// </summary>
        [Editable(false)]
        public BoardingGuideFor GuideFor { get; set; }

        /// <summary>
        /// Current status of the boarding guide.
        /// </summary>
        [Label("Status"), Editable(false)]
        public BoardingGuideStatus GuideStatus { get; set; }

        /// <summary>
        /// The worker who created this guide.
        /// </summary>
        [ForeignKey("CreatedByWorker"), Editable(false)]
        public Guid? CreatedByWorkerId { get; set; }
        /// <summary>
        /// Deleting the creating worker sets CreatedByWorkerId to null and keeps the guide.
        /// CreatedByWorkerName is stored in its own column and is not touched, so the guide still
        /// shows who created it.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.SetNull)]
        public Worker? CreatedByWorker { get; set; }
        
        /// <summary>
        /// Display name of the worker who created this guide.
        /// </summary>
        [MaxLength(160), Label("CreatedBy"), Editable(false)]
        public string? CreatedByWorkerName { get; set; }

        /// <summary>
        /// Planned start date for the boarding process.
        /// </summary>
        public DateTimeOffset StartDate { get; set; }

        /// <summary>
        /// Reference to the guide template used for this boarding.
        /// </summary>
        public Guid? GuideTemplateId { get; set; }

        /// <summary>
        /// Reference to the message template used for scheduling email sends.
        /// </summary>
        public Guid? MessageTemplateId { get; set; }

        /// <summary>
        /// Reference to the user account (for Worker type).
        /// </summary>
        [ForeignKey("User"), Editable(false)]
        public Guid? UserId { get; set; }
        /// <summary>
        /// Deleting the user account sets UserId to null and keeps the guide. Code reading User
        /// must therefore handle null even for guides made for a worker.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.SetNull)]
        public User? User { get; set; }

        /// <summary>
        /// Reference to the worker (for Worker type).
        /// </summary>
        [ForeignKey("Worker"), Editable(false)]
        public Guid? WorkerId { get; set; }
        /// <summary>
        /// Deleting a worker who is still the subject of a guide fails until that guide is removed
        /// or its WorkerId cleared. The same Worker table is also referenced through
        /// CreatedByWorker, which nulls instead, so one worker row can be blocked by one relation
        /// while the other would clear.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.Restrict)]
        public Worker? Worker { get; set; }

        /// <summary>
        /// Reference to the applicant (for Applicant type).
        /// </summary>
        [ForeignKey("Applicant"), Editable(false)]
        public Guid? ApplicantId { get; set; }
        /// <summary>
        /// Deleting an applicant who still has a guide fails until that guide is removed or its
        /// ApplicantId cleared. The person fields below are separate columns and do not depend on
        /// this link.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.Restrict)]
        public Applicant? Applicant { get; set; }

        #region Person

        /// <summary>
        /// First name, first name and last name, or first name with middle name and last name of the person.
        /// </summary>
        [Required, MaxLength(160), Label("Name"), Editable(false)]
        public string FullName { get; set; }

        /// <summary>
        /// First name of the person.
        /// </summary>
        [Required, MaxLength(50), Editable(false)]
        public string FirstName { get; set; }

        /// <summary>
        /// Middle name of the person.
        /// </summary>
        [MaxLength(50), Editable(false)]
        public string? MiddleName { get; set; }

        /// <summary>
        /// Last name of the person.
        /// </summary>
        [Required, MaxLength(50), Editable(false)]
        public string LastName { get; set; }

        /// <summary>
        /// Date of birth of the person.
        /// </summary>
        public DateTimeOffset? BirthDate { get; set; }

        /// <summary>
        /// Main email address of the person.
        /// </summary>
        [Required, MaxLength(255), Editable(false)]
        public string Email { get; set; }

        /// <summary>
        /// The current job description of the person.
        /// </summary>
        [MaxLength(100), Editable(false)]
        public string? Job { get; set; }
        
        /// <summary>
        /// Main phone number to contact the person at.
        /// </summary>
        [MaxLength(255), Editable(false)]
        public string? PhoneNumber { get; set; }

        /// <summary>
        /// The legal entity reference.
        /// </summary>
        [ForeignKey("LegalEntity"), Editable(false)]
        public Guid? LegalEntityId { get; set; }
        /// <summary>
        /// A legal entity cannot be deleted while any guide still points to it. The guide must be
        /// removed or its LegalEntityId cleared first.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.Restrict)]
        public LegalEntity? LegalEntity { get; set; }

        #endregion Person

        /// <summary>
        /// Schedule settings for sending the welcome email.
        /// </summary>
        [JsonColumn]
        public BoardingGuideSendScheduleSetting? SendScheduleSetting { get; set; }

        /// <summary>
        /// Welcome email content for the boarding guide.
        /// </summary>
        [JsonColumn]
        public BoardingGuideWelcomeContent WelcomeContent { get; set; } = new();

        /// <summary>
        /// General email content for pending activities/contacts notifications.
        /// </summary>
        [JsonColumn]
        public BoardingGuideEmailContent EmailContent { get; set; } = new();

        /// <summary>
        /// List of activities for this boarding guide.
        /// </summary>
        [JsonColumn]
        public List<BoardingGuideActivity> Activities { get; set; } = [ ];

        /// <summary>
        /// Workers assigned as contacts for this boarding guide.
        /// </summary>
        [JsonColumn, JsonColumnIndex(nameof(BoardingGuideContact.WorkerId))]
        public List<BoardingGuideContact> Contacts { get; set; } = [ ];

        /// <summary>
        /// External resources contacts for this boarding guide.
        /// </summary>
        [JsonColumn]
        public List<BoardingGuideResource> Resources { get; set; } = [ ];
    }
}
