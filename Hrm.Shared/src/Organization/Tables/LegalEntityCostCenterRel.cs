/*
 * Join record linking a legal entity to a cost center, with a unique index so each pair appears
 * once; deleting either side cascades to remove the link rows.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Organization.Tables;

[ODataTable(null)]
[Index(nameof(LegalEntityId), nameof(CostCenterId), IsUnique = true)]
public record LegalEntityCostCenterRel : BaseTable
{
    public Guid LegalEntityId { get; set; }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual LegalEntity LegalEntity { get; set; } = null!;

    public Guid CostCenterId { get; set; }

    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual CostCenter CostCenter { get; set; } = null!;
}
