/*
 * Who must sign a document; None (0) has no Display Name, while the other three name external,
 * assignee or both signers.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Document.Enums;

using System.ComponentModel.DataAnnotations;

public enum SignedByType
{
    None,
    [Display(Name = "Sign by the external only")]
    ExternalOnly,
    [Display(Name = "Sign by the workflow assignee only")]
    AssigneeOnly,
    [Display(Name = "Sign by both external and workflow assignee")]
    ExternalAndAssignee
}
