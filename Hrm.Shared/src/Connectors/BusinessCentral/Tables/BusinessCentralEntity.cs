/*
 * Defines the EF Core table that links one connector to one legal entity. The unique index allows
 * at most one row per connector and legal entity pair. Each row has an integration on/off flag,
 * settings stored as JSON, a company id and a companies navigation collection.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.Connectors.BusinessCentral.Tables;

[Index(nameof(ConnectorId), nameof(LegalEntityId), IsUnique = true)]
[Table("BusinessCentralEntities")]
public partial record BusinessCentralEntity : BaseTable
{
    /// <summary>
    /// Editable(false) marks both key columns as not user-editable after the row is created.
    /// </summary>
    [Editable(false)]
    [Required]
    public Guid ConnectorId { get; set; }

    [Editable(false)]
    [Required]
    public Guid LegalEntityId { get; set; }

    public virtual LegalEntity? LegalEntity { get; set; }

    public bool IntegrationEnabled { get; set; } = false;

    /// <summary>
    /// The initializer means a newly constructed row always has settings, with both switches off.
    /// </summary>
    [JsonColumn]
    public IntegrationSetting IntegrationSettings { get; set; } = new();

    public Guid BusinessCentralCompanyId { get; set; }

    /// <summary>
    /// This collection has no initializer, so it stays null until it is assigned or loaded.
    /// </summary>
    public virtual ICollection<BusinessCentralCompany> 
        Companies { get; set; }
}
