/*
 * Lookup entity for development types; a unique EF Core index on Name prevents duplicate type
 * names.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.Performance.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record ProfessionalDevelopmentType : BaseTable
{
    [Required] [MaxLength(50)] public string Name { get; set; }

    [Required] [MaxLength(256)] public string Description { get; set; }

    [Label("Active")]
    public bool RecordStatus { get; set; }
}
