/*
 * Defines a reason-code record that Entity Framework Core stores with a unique index on
 * ReasonCodeId, that is exposed as an OData table, and that is paired with the Dataverse table
 * named in its attribute. Attributes on each property carry the validation limits and the
 * Dataverse column mapping. ReasonCodeId is the Dataverse key and is marked not editable there.
 * Eleven boolean flags record which HR processes a code applies to, and each flag is converted to
 * and from a Dataverse option value.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

[ODataTable]
[Index(nameof(ReasonCodeId), IsUnique = true)]
[DataverseTable("mserp_hcmreasoncodeentity", "mserp_hcmreasoncodeentities")]
public record ReasonCode : BaseTable, IDataverseTable
{
    /// <summary>
    /// DataverseId is kept out of import and export, so exported files carry only business values
    /// while Dataverse rows are matched through ReasonCodeId.
    /// </summary>
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Because of the unique index declared on the record, saving a second row with an existing
    /// ReasonCodeId fails, and validation rejects a missing value or one longer than 15 characters.
    /// </summary>
    [Required]
    [MaxLength(15)]
    [DataverseMap]
    [DataverseKey]
    [DataverseEditable(false)]
    [Label("ReasonCode")]
    public string? ReasonCodeId { get; set; }

    [Required]
    [MaxLength(60)]
    [DataverseMap]
    [DataverseDefault(null)]
    public string? Description { get; set; }

    [DataverseMap]
    public ReasonCodeType Type { get; set; }

    /// <summary>
    /// Every flag from here down repeats the same three arguments, so changing the option values
    /// means editing all eleven.
    /// </summary>
    [Label("SkillMapping")]
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool IsSkillMappingApplicable { get; set; }

    [Label("NewPosition")]
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool IsCreateNewPositionApplicable { get; set; }

    [Label("Compensation")]
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool IsCompensationApplicable { get; set; }

    [Label("TerminateWorker")]
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool IsTerminationApplicable { get; set; }

    [Label("TransferWorker")]
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool IsTransferApplicable { get; set; }

    [Label("LeaveAndAbsenceRequest")]
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool IsAbsenceApplicable { get; set; }

    [Label("EditPosition")]
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool IsEditPositionApplicable { get; set; }

    [Label("Application")]
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool IsApplicationApplicable { get; set; }

    [Label("HireWorker")]
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool IsHireApplicable { get; set; }

    [Label("BenefitsManagement")]
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool IsBenefitsApplicable { get; set; }

    [Label("LeaveAndAbsenceAdjustment")]
    [DataverseMapEnumToBool(null, 200000001, 200000000)]
    public bool IsAbsenceAdjustmentApplicable { get; set; }
}
