/*
 * Snapshot of a legal entity's identifier, code and name; the code allows at most four characters.
 */
using System.ComponentModel.DataAnnotations;

using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Boarding.Tables;

public record GuideTemplateLegalEntity
{
    public Guid   LegalEntityId   { get; set; }
    [MaxLength(4)][Label(nameof(LegalEntityId))]   public string LegalEntityCode { get; set; } = null!;
    [MaxLength(160)][Label("Name")]  public string LegalEntityName { get; set; } = null!;
}
