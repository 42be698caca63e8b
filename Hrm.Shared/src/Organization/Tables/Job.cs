/*
 * Defines the Job entity, one row per job in the organization, as an EF Core record that is
 * exposed through OData and synchronized with a Dataverse table whose singular and plural names
 * are given in the attribute. Name is both the unique index and the Dataverse key, so each job is
 * matched to its Dataverse record by name. The collections link a job to its related detail,
 * position, behavior-group, education, skill and certificate rows.
 */
using Hrm.Shared.App.Attributes;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Performance.Tables;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
[DataverseTable("mserp_hcmjobentity", "mserp_hcmjobentities")]

/// <summary>
/// A job available in the organization.
/// </summary>
public record Job : BaseTable, IDataverseTable
{
    /// <summary>
    /// Nullable and left out of import and export.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId
    {
        get;
        set;
    }

    [DataverseKey]
    [DataverseEditable(false)]
    [DataverseMap("mserp_jobid")]
    [Required]
    [MaxLength(100)]
    public string? Name
    {
        get;
        set;
    }

    /// <summary>
    /// Stored locally as a bool but converted to and from a Dataverse choice value by this
    /// attribute.
    /// </summary>
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool AllowUnlimitedPositions
    {
        get;
        set;
    }

    /// <summary>
    /// No column name is passed, unlike Name, which names its column explicitly.
    /// </summary>
    [DataverseMap]
    public int MaximumNumberOfPositions
    {
        get;
        set;
    }

    /// <summary>
    /// Declared virtual so EF Core lazy-loading proxies can override these navigations if they are
    /// enabled.
    /// </summary>
    public virtual ICollection<JobDetail> JobDetails
    {
        get;
        set;
    }

    public virtual ICollection<PositionDetail> PositionDetails
    {
        get;
        set;
    }

    public virtual ICollection<BehaviorGroupRel> BehaviorGroupRels
    {
        get;
        set;
    }

    public virtual ICollection<JobPreferredEducationDisciplineRel> JobPreferredEducationDisciplineRels
    {
        get;
        set;
    }

    public virtual ICollection<JobPreferredSkill> JobPreferredSkills
    {
        get;
        set;
    }

    public virtual ICollection<JobPreferredCertificatesRel> JobPreferredCertificatesRels
    {
        get;
        set;
    }
} // Job
