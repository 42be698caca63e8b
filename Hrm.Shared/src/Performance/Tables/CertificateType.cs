/*
 * Stores one kind of certificate under a unique text code of up to 15 characters, with a
 * description and a flag telling whether it must be renewed.
 */
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(CertificateTypeId), IsUnique = true)]
public record CertificateType : BaseTable
{
    [Required]
    [MaxLength(15)]
    [Editable(false)]
    [Label("CertificateType")]
    public string? CertificateTypeId { get; set; }
    [MaxLength(60)]
    public string? Description { get; set; }
    public bool RequireRenewal {  get; set; }
}
