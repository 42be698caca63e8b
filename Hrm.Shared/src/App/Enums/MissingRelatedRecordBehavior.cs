#pragma warning disable CS1574 // XML comment has cref attribute that could not be resolved

namespace Hrm.Shared.App.Enums;

/// <summary>
/// Defines the behavior for handling missing related records during seed data processing.
/// Used by <see cref="Hrm.Shared.Seed.Services.SeedProcessingContext.AddOrUpdateAsync"/> to determine
/// how to process entities when navigation properties have Guids that don't exist as records.
/// </summary>
public enum MissingRelatedRecordBehavior : byte
{
    /// <summary>
    /// Create individual records for each missing entity via <see cref="Hrm.Shared.Seed.Interfaces.ISeedDataCreator"/>.
    /// This is the default behavior for simple seeding scenarios.
    /// </summary>
    Create = 0,

    /// <summary>
    /// Silently skip missing related records. The related property is set to null.
    /// </summary>
    Ignore = 1,

    /// <summary>
    /// Skip the current item entirely when a required related record is missing.
    /// </summary>
    SkipThis = 2
}
