/*
 * Stores a level of education under a unique code of up to 15 characters, with an optional
 * description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Performance.Tables
{
    [ODataTable]
    [Index(nameof(EducationLevelId), IsUnique = true)]
    public record EducationLevel : BaseTable
    {
        /// <summary>
        /// The unique index rejects duplicate codes.
        /// </summary>
        [Required]
        [MaxLength(15)]
        [Label("LevelOfEducation")]
        public required string EducationLevelId { get; set; }

        [MaxLength(60)]
        public string? Description { get; set; }
    }
}
