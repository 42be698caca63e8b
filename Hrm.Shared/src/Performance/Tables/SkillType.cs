/*
 * A skill category stored as an OData-exposed table; its SkillTypeId code is unique and not
 * editable, and it carries the label SkillType.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(SkillTypeId), IsUnique = true)]
public record SkillType : BaseTable
{
    [Required]
    [MaxLength(15)]
    [Editable(false)]
    [Label(nameof(SkillType))]
    public string? SkillTypeId { get; set; }

    [MaxLength(60)]
    public string? Description { get; set; }
}
