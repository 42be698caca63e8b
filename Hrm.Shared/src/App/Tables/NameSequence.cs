/*
 * Stores a named rule for composing a name from up to four NameType positions plus three separator
 * strings. NameSequenceId must be unique across rows.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables
{
    [ODataTable]
    [Index(nameof(NameSequenceId), IsUnique = true)]
    public record NameSequence : BaseTable
    {
        /// <summary>
        /// Sets FirstPosition to NameType.First so a new instance already passes the Range check on
        /// that property.
        /// </summary>
        public NameSequence()
        {
            FirstPosition = NameType.First;
        }

        [Required]
        [MaxLength(20)]
        [Label("NameSequence")]
        public string NameSequenceId { get; set; }

        [MaxLength(255)]
        public string? Description { get; set; }

        /// <summary>
        /// Range applies to the enum's numeric value, so FirstPosition must be between 1 and 5. The
        /// other three positions carry no such check and may keep their default value.
        /// </summary>
        [Range(1, 5, ErrorMessage = "The value of field {0} cannot be None")]
        public NameType FirstPosition { get; set; }

        public NameType SecondPosition { get; set; }

        public NameType ThirdPosition { get; set; }

        public NameType LastPosition { get; set; }

        [MaxLength(5), TrimIgnore]
        [Label("Separator")]
        public string? Separator1 { get; set; }

        [MaxLength(5), TrimIgnore]
        [Label("Separator")]
        public string? Separator2 { get; set; }

        [MaxLength(5), TrimIgnore]
        [Label("Separator")]
        public string? Separator3 { get; set; }
    }
}
