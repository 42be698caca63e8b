using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Request.Attributes;
using Hrm.Shared.Request.Tables;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Organization.Tables;

/// <summary>
/// CompFixedEmpl
/// </summary>
[ODataTable]
[Microsoft.EntityFrameworkCore.Index(nameof(LegalEntityId), nameof(PositionId), nameof(WorkerId), nameof(CompFixedPlanId), nameof(FixedCompensationActionId), nameof(EffectiveDate), nameof(LineNumber), IsUnique = true)]
[DataverseTable("mserp_hcmcompfixedemplentity", "mserp_hcmcompfixedemplentities")]
public record CompFixedEmpl : BaseTable, IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// Gets or sets the LegalEntityId.
    /// </summary>
    [DataverseMapTable("mserp_dataareaid", typeof(LegalEntity), MissingRelatedRecordBehavior.Create)]
    [DataverseKey]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(LegalEntity), nameof(LegalEntity.LegalEntityId), nameof(LegalEntity.Name))]
    public Guid LegalEntityId { get; set; }

    /// <summary>
    /// Gets or sets the LegalEntity.
    /// </summary>
    [Microsoft.EntityFrameworkCore.DeleteBehavior(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict)]
    [Label("LegalEntity")]
    public virtual LegalEntity LegalEntity { get; set; }

    /// <summary>
    /// Gets or sets the PositionId.
    /// </summary>
    [DataverseMapTable("mserp_positionid", typeof(Position), MissingRelatedRecordBehavior.Create), DataverseKey]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(Position), nameof(Position.PositionId))]
    public Guid PositionId { get; set; }

    /// <summary>
    /// Gets or sets the Position.
    /// </summary>
    [Microsoft.EntityFrameworkCore.DeleteBehavior(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict)]
    [Label("Position")]
    public virtual Position Position { get; set; }

    /// <summary>
    /// Gets or sets the WorkerId.
    /// </summary>
    [DataverseMapTable("mserp_personnelnumber", typeof(Worker), MissingRelatedRecordBehavior.Create), DataverseKey]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(Worker), nameof(Worker.PersonnelNumber), nameof(Worker.Name))]
    public Guid WorkerId { get; set; }

    /// <summary>
    /// Gets or sets the Worker.
    /// </summary>
    [Microsoft.EntityFrameworkCore.DeleteBehavior(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict)]
    public virtual Worker Worker { get; set; }

    /// <summary>
    /// Gets or sets the CompFixedPlanId.
    /// </summary>
    [Required]
    [DataverseMapTable("mserp_plan", typeof(CompFixedPlan), nameof(CompFixedPlan.Name), "mserp_plan"), DataverseKey]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(CompFixedPlan), nameof(CompFixedPlan.Name), nameof(CompFixedPlan.Description))]
    public Guid CompFixedPlanId { get; set; }

    /// <summary>
    /// Gets or sets the CompFixedPlan.
    /// </summary>
    [Microsoft.EntityFrameworkCore.DeleteBehavior(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict)]
    [Label("Plan")]
    public virtual CompFixedPlan CompFixedPlan { get; set; }

    /// <summary>
    /// Gets or sets the FixedCompensationActionId.
    /// </summary>
    [Required]
    [DataverseMapTable("mserp_action", typeof(FixedCompensationAction), nameof(FixedCompensationAction.Action), "mserp_action"), DataverseKey]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(FixedCompensationAction), nameof(FixedCompensationAction.Action), nameof(FixedCompensationAction.Description))]
    public Guid FixedCompensationActionId { get; set; }

    /// <summary>
    /// Gets or sets the FixedCompensationAction.
    /// </summary>
    [Microsoft.EntityFrameworkCore.DeleteBehavior(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict)]
    [Label("Action")]
    public virtual FixedCompensationAction FixedCompensationAction { get; set; }

    /// <summary>
    /// Gets or sets the CompensationLevelId.
    /// </summary>
    [DataverseMapTable("mserp_compensationlevelid", typeof(CompensationLevel), MissingRelatedRecordBehavior.Create)]
    [DataverseEditable(false)]
    [CustomFormLookup(typeof(CompensationLevel), nameof(CompensationLevel.Level), nameof(CompensationLevel.Description))]
    public Guid? CompensationLevelId { get; set; }

    /// <summary>
    /// Gets or sets the CompensationLevel.
    /// </summary>
    [Microsoft.EntityFrameworkCore.DeleteBehavior(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict)]
    [Label("Level")]
    public virtual CompensationLevel CompensationLevel { get; set; }

    /// <summary>
    /// Gets or sets the LineNumber.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Precision(32, 16)]
    [DataverseMap(null, null)]
    [DataverseEditable(false)]
    public decimal LineNumber { get; set; }

    /// <summary>
    /// Gets or sets the Step.
    /// </summary>
    [MaxLength(10)]
    [DataverseMap(null, null)]
    public string? Step { get; set; }

    /// <summary>
    /// Gets or sets the PayFrequency.
    /// </summary>
    [MaxLength(10)]
    [DataverseMap(null, null)]
    public string? PayFrequency { get; set; }

    /// <summary>
    /// Gets or sets the PayRate.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Precision(32, 16)]
    [DataverseMap(null, null)]
    public decimal PayRate { get; set; }

    /// <summary>
    /// Gets or sets the ProcessType.
    /// </summary>
    [DataverseMap(null, null)]
    [Editable(false)]
    [Range(1, 6, ErrorMessage = "The value of field {0} cannot be None")]
    public ProcessType ProcessType { get; set; } = ProcessType.Annual;

    /// <summary>
    /// Gets or sets the Amount.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Precision(32, 6)]
    [DataverseMap(null, null)]
    [DataverseNotMapOutgoing(null)]
    public decimal Amount { get; set; }

    /// <summary>
    /// Gets or sets the RefPointSetupId.
    /// </summary>
    [MaxLength(10)]
    [DataverseMap(null, null)]
    public string? RefPointSetupId { get; set; }

    /// <summary>
    /// Gets or sets the CompType.
    /// </summary>
    [DataverseMap("mserp_type", null)]
    [Label("Type")]
    [Range(1, 3, ErrorMessage = "The value of field {0} cannot be None")]
    public CompensationType CompType { get; set; } = CompensationType.Grade;

    /// <summary>
    /// Gets or sets the EffectiveDate.
    /// </summary>
    [Required]
    [DataverseMap(null, null)]
    [CompareWith(nameof(ExpirationDate), CompareOperator.LessThanEqual)]
    public DateTimeOffset EffectiveDate { get; set; } = DateTimeOffset.MinValue;

    /// <summary>
    /// Gets or sets the ExpirationDate.
    /// </summary>
    [DataverseMap(null, null)]
    [CompareWith(nameof(EffectiveDate), CompareOperator.GreaterThanEqual)]
    public DateTimeOffset ExpirationDate { get; set; } = DateTimeOffset.MaxValue;

    /// <summary>
    /// Unused Column Type, to avoid "items collection was modified" error
    /// </summary>
    [NotMapped]
    [DataverseMap("mserp_action", null)]
    [DataverseNotMapOutgoing("TempAction")]
    public string? TempAction { get; set; }
}
