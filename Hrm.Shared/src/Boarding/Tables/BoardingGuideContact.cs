/*
 * Holds a worker's contact details for a boarding guide; annotations cap lengths, and name and
 * email are required and may not be empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Boarding.Tables;

public record BoardingGuideContact
{
    public Guid WorkerId { get; set; }

    [MaxLength(160), Required(AllowEmptyStrings = false)]
    public string? WorkerName { get; set; }

    [MaxLength(256)]
    public string? Note { get; set; }

    [MaxLength(255), Required(AllowEmptyStrings = false)]
    public string? Email { get; set; }
}
