using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// Represents a worker entity in the organization.
/// </summary>
[DataverseTable("mserp_hcmpersondetailsentity", "mserp_hcmpersondetailsentities"),
    ODataTable,
    Index(
        nameof(WorkerId),
        nameof(ValidFrom),
        IsUnique = true
        ),
    ValidRange(
        nameof(ValidFrom),
        nameof(ValidTo),
        nameof(WorkerId)
        )]
public record PersonDetail : BaseTable, IDataverseTable
{
    /// <summary>
    /// Gets or sets the dataverse id.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Gets or sets the worker identifier.
    /// </summary>
    [Label("WorkerId"), Required, DataverseMapTable("mserp_partynumber", typeof(Worker), nameof(Organization.Tables.Worker.PartyNumber)), DataverseKey, DataverseEditable(false),
        CustomFormLookup(typeof(Worker), [ nameof(Worker.PersonnelNumber), nameof(Worker.Name) ])]
    public Guid WorkerId { get; set; }
    /// <summary>
    /// Gets or sets the associated worker. This property is required.
    /// </summary>
    public virtual Worker? Worker { get; set; }

    /// <summary>
    /// Gets or sets the effective date.
    /// </summary>
    [DataverseMap, DataverseKey, Label("Effective"), CompareWith(nameof(ValidTo), CompareOperator.LessThan), DataverseEditable(false)]
    public DateTimeOffset ValidFrom { get; set; } = DateTimeOffset.MinValue;

    /// <summary>
    /// Gets or sets the expiration date.
    /// </summary>
    [DataverseMap, Label("Expiration"), CompareWith(nameof(ValidFrom), CompareOperator.GreaterThan)]
    public DateTimeOffset ValidTo { get; set; } = DateTimeOffset.MaxValue;

    /// <summary>
    /// Gets or sets the marital status of the individual.
    /// </summary>
    [DataverseMap]
    public MaritalStatus MaritalStatus { get; set; }

    /// <summary>
    /// Gets or sets the date of marital status.
    /// </summary>
    [DataverseMap("mserp_benefitmaritalstatusdate")]
    public DateTimeOffset MaritalStatusDate { get; set; } = DateTimeOffset.MinValue;

    /// <summary>
    /// Gets or sets the number of dependents.
    /// </summary>
    [DataverseMap("mserp_numberofdependents")]
    public int NumberOfDependents { get; set; }
}
