using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Models;

/// <summary>
/// All three locations are nullable, so any may be unset. As a record, two instances compare equal
/// when every value matches.
/// </summary>
public record DataverseEnvironment {
    /// <summary>
    /// Name of Service Bus Namespace Queue, that is hooked to Dynamics 365 integration plugin
    /// </summary>
    [Label("ServicebusQueueName")]
    public string? DynamicsSbQueueName { get; set; }

    /// <summary>
    /// DNS name of Key Vault, where Storage account credentials are stored for Dynamics
    /// </summary>
    [Label("VaultDnsName")]
    public string? DynamicsKeyVaultDnsName { get; set; }

    /// <summary>
    /// Name of secret with Storage account credentials for Dynamics
    /// </summary>
    [Label("VaultSecretName")]
    public string? DynamicsKeyVaultSecretName { get; set; }
}
