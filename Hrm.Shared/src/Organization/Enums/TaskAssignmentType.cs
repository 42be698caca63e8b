/*
 * Who a task is assigned to, with explicit values and Display text but no DataverseEnum tags.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Enums;

public enum TaskAssignmentType
{
    [Display(Description = "Manager")]
    Manager = 0,

    [Display(Description = "Worker")]
    Worker = 1,

    /// <summary>
    /// Values are set by hand and not in declaration order: SeniorManager is 8 though declared
    /// third, and shows as Level 2 manager. A repeated number would make two members equal.
    /// </summary>
    [Display(Description = "Level 2 manager")]
    SeniorManager = 8,

    [Display(Description = "Originator")]
    Originator = 3,

    [Display(Description = "Position")]
    Position = 4,

    [Display(Description = "Position group")]
    PositionGroup = 5,

    [Display(Description = "Set on form")]
    SetOnForm = 6,

    [Display(Description = "Set on form manager")]
    SetOnFormSeniorManager = 7,

    [Display(Description = "Requester")]
    Requester = 9,

    [Display(Description = "New hire")]
    NewHire = 10,

    [Display(Description = "Requester’s manager")]
    RequesterManager = 11,

    [Display(Description = "Requester’s level 2 manager")]
    RequesterSeniorManager = 12,
}
