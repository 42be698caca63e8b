/*
 * Defines the parameter table, with at most one row per legal entity through the unique
 * LegalEntityId index. Each settings group is held in its own JSON column. Every group starts as a
 * new instance, so a fresh row has no null groups.
 */
using System;
using System.Collections.Generic;
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.App.Tables;

[ODataTable(null)]
[Index(nameof(LegalEntityId), IsUnique = true)]
public record Parameter : BaseTable
{
    public Guid? LegalEntityId { get; set; }

    /// <summary>
    /// Deleting the legal entity also deletes its parameter row.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual Hrm.Shared.Organization.Tables.LegalEntity LegalEntity { get; set; }
    
    [JsonColumn]
    public GeneralParam GeneralParams { get; set; } = new();

    [JsonColumn]
    public Organization OrganizationParams { get; set; } = new();

    [JsonColumn]
    public Performance PerformanceParams { get; set; } = new();

    [JsonColumn]
    public Document DocumentParams { get; set; } = new();

    [JsonColumn]
    [Label("Recruitment")]
    public RecruitmentParam RecruitmentParams { get; set; } = new();

    /// <summary>
    /// The JSON column index makes DimensionValueId unique across list entries, and a duplicate
    /// fails with the given message.
    /// </summary>
    [JsonColumn]
    [JsonColumnIndex(nameof(EmploymentDimension.DimensionValueId), ErrorMessage = "Employment dimensions with duplicate dimension value name are not allowed!")]
    public List<EmploymentDimension> EmploymentDimensions { get; set; } = new();

    [JsonColumn]
    [JsonColumnIndex(nameof(PositionDimension.DimensionValueId), ErrorMessage = "Position dimensions with duplicate dimension value name are not allowed!")]
    public List<PositionDimension> PositionDimensions { get; set; } = new();
}
