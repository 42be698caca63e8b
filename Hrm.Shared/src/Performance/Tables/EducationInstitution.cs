/*
 * Holds an education institution under a unique name of at most 15 characters, plus an optional
 * description, web address, location and telephone, each with its own length cap.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Performance.Tables
{
    [ODataTable]
    [Index(nameof(Institution), IsUnique = true)]
    public record EducationInstitution : BaseTable
    {
        /// <summary>
        /// Must be set when the object is created, and the unique index rejects duplicates.
        /// </summary>
        [Required]
        [MaxLength(15)]
        [Label("Name")]
        public required string Institution { get; set; }

        [MaxLength(60)]
        public string? Description { get; set; }

        [MaxLength(255)]
        public string? InternetAddress { get; set; }

        [MaxLength(60)]
        public string? Location { get; set; }

        [MaxLength(20)]
        public string? Telephone { get; set; }
    }
}
