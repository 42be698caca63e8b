/*
 * A kind of performance review, kept as an OData-exposed table row with a unique name, an Active
 * flag, switches for employee viewing and updating, and an Order value.
 */
using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record ReviewType : BaseTable
{
    [Required]
    [MaxLength(80)]
    public string? Name { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    [Label("Active")]
    public bool RecordStatus { get; set; }
    public bool SeenByEmployee { get; set; }
    public bool UpdateByEmployee { get; set; }
    public int Order { get; set; }
}
