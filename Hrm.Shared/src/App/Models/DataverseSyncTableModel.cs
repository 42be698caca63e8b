using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.App.Models;

/// <summary>
/// The table model
/// </summary>
public record DataverseSyncTableModel {

    /// <summary>
    /// Nav Name
    /// </summary>
    public string Name { get; set; }
    
    /// <summary>
    /// the Remote table name
    /// </summary>
    [Label("EntityName")]
    public string DynamicsTableName { get; set; }

    /// <summary>
    /// The Local HRM table name
    /// </summary>
    public string DataverseTableName { get; set; }

    /// <summary>
    /// Is generated, e.g., does it not exist?
    /// </summary>
    [Label("Generated")]
    public bool IsGenerated { get; set; }

    /// <summary>
    /// last table Sync on HRM
    /// </summary>
    public DateTimeOffset? LastSync { get; set; }

    /// <summary>
    /// Allow incoming syncs via triggers
    /// </summary>
    public bool IncomingTriggersEnabled { get; set; } = false;

    /// <summary>
    /// Allow outgoing syncs via webhooks
    /// </summary>
    public bool OutgoingWebhooksEnabled { get; set; } = false;

    /// <summary>
    /// Allow periodic syncs
    /// </summary>
    public bool PeriodicSyncEnabled { get; set; } = false;


}
