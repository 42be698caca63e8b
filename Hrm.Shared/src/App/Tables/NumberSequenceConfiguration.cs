/*
 * Links one field of one table to a number sequence, with an IsActive switch for the link.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.App.Tables;

/// <summary>
/// Only one configuration may exist for each pair of table and field.
/// </summary>
[ODataTable]
[Index(nameof(ReferenceTable), nameof(ReferenceTableField), IsUnique = true)]
public record NumberSequenceConfiguration : BaseTable
{
    [Required]
    [MaxLength(256)]
    public string ReferenceTable { get; set; }

    [Required]
    [MaxLength(256)]
    public string ReferenceTableField { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    [ForeignKey(nameof(NumberSequence))]
    [Label("NumberSequenceCode")]
    public Guid NumberSequenceId { get; set; }

    /// <summary>
    /// Restrict blocks deleting a sequence while any configuration still refers to it.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public virtual NumberSequence NumberSequence { get; set; }

    public bool IsActive { get; set; }
}
