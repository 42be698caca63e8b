/*
 * Review tab access kinds: NotDefined (0), followed by Create, Read, Update and Delete (1 to 4).
 */
using Hrm.Shared.Performance.Enums;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Performance.Tables;

public enum PRTabAccessType
{
    [Display(Description = "Not defined")]
    NotDefined,
    Create,
    Read,
    Update,
    Delete
}
