/*
 * Lookup entity for questionnaire categories; a unique index on Name stops two categories from
 * sharing a name.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.Performance.Tables;

[ODataTable("QuestionnaireCategories")]
[Index(nameof(Name), IsUnique = true)]
public record QuestionnaireCategory : BaseTable
{
    [Required] [MaxLength(60)] public string Name { get; set; }

    [MaxLength(256)] public string Description { get; set; }
}
