/*
 * Defines a named number sequence that keeps its next value together with a scope setup. The setup
 * holds two long bounds and a list of scope settings, each pairing an optional scope value with
 * its ordered segments. Configurations refer back to a sequence through the navigation collection.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

/// <summary>
/// Name must be unique across sequences.
/// </summary>
[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record NumberSequence : BaseTable
{
    [Required]
    [MaxLength(60)]
    public string Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    public NumberSequenceScopeType ScopeType { get; set; }

    /// <summary>
    /// Stored as a long, so values beyond the int range still fit.
    /// </summary>
    [Label("Next")]
    public long NextValue { get; set; }

    [JsonColumn]
    public NumberSequenceScopeSetup NumberSequenceScopeSetup { get; set; }

    /// <summary>
    /// Filled from NumberSequenceConfiguration.NumberSequenceId, so one sequence may serve several
    /// table fields.
    /// </summary>
    public virtual IList<NumberSequenceConfiguration> NumberSequenceConfigurations { get; set; }
}

public class NumberSequenceScopeSetup
{
    public long Smallest { get; set; }

    public long Largest { get; set; }

    public List<NumberSequenceScopeSettings> NumberSequenceScopeSettings { get; set; }
}

public class NumberSequenceScopeSettings
{
    public string? ScopeValue { get; set; }

    public List<NumberSequenceSegments> NumberSequenceSegments { get; set; }
}

public class NumberSequenceSegments
{
    public NumberSequenceSegmentType SegmentType { get; set; }

    public string? Value { get; set; }

    public int Length { get; set; }

    public int LineNumber { get; set; }
}
