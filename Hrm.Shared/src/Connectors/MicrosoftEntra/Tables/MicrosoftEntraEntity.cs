/*
 * Entity Framework Core table row holding one connector's Entra integration configuration. The
 * unique index on ConnectorId permits only one such row per connector. Employee rows reference it
 * and are cascade-deleted with it. Settings live in a nested IntegrationSetting record,
 * initialized empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Connectors.MicrosoftEntra.Tables;


[Table("MicrosoftEntraEntities")]
[Index(
    nameof(ConnectorId),
    IsUnique = true)]
public record MicrosoftEntraEntity : BaseTable
{
    /// <summary>
    /// Marked as not editable through data-annotation metadata. Being a Guid, it always has a
    /// value.
    /// </summary>
    [Editable(false)]
    [Required]
    public Guid ConnectorId {
        get => field;
        set;
    }


    public bool IntegrationEnabled {
        get => field;
        set;
    }


    [JsonColumn]
    public IntegrationSetting IntegrationSettings {
        get => field;
        set;
    } = new();


    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append("MicrosoftEntraEntity");
        builder.Append(" { ");
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }


    /// <summary>
    /// This follows the same pattern as the employee type. The nested settings print via their
    /// generated record ToString, where LegalEntityIds shows its list type name, not its Guids.
    /// </summary>
    protected override bool PrintMembers(StringBuilder builder)
    {
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }
        builder.Append("ConnectorId = ");
        builder.Append(ConnectorId.ToString());
        builder.Append(", IntegrationEnabled = ");
        builder.Append(IntegrationEnabled.ToString());
        builder.Append(", IntegrationSettings = ");
        builder.Append(IntegrationSettings);
        return true;
    }


    public record IntegrationSetting
    {
        /// <summary>
        /// Defaults to an empty list, so callers can add items without a null check.
        /// </summary>
        public List<Guid> LegalEntityIds {
            get => field;
            set;
        } = [];


        public bool EnableEmployees {
            get => field;
            set;
        }
        /// <summary>
        /// RequiredAttribute rejects both null and empty strings during validation.
        /// </summary>
        [Required]
        public string? DomainName {
            get => field;
            set;
        }
    }
}
