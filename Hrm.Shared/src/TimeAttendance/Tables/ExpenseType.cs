/*
 * Expense type record with a unique name; Name and Description are nullable in C#, but [Required]
 * still rejects null or empty values at validation.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.TimeAttendance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record ExpenseType : BaseTable
{
    [Required]
    [MaxLength(60)]
    public string? Name { get; set; }

    [Required]
    [MaxLength(256)]
    public string? Description { get; set; }

    public bool IsAttachmentRequired { get; set; }
}
