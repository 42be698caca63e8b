/*
 * Holds one row that describes a finance-and-operations entity as seen in Dataverse, with a unique
 * index on its entity id. Three properties carry DataverseMap column names, and two of those (the
 * entity id and HasBeenGenerated) also carry DataverseKey. The local DataverseId and the three
 * enable flags have no mapping. Text output, hashing, equality and copying each go through the
 * same seven fields after the base members, so a new field must be added to all four.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.Interfaces;

namespace Hrm.Shared.App.Tables;

[DataverseTable("mserp_financeandoperationsentity", "mserp_financeandoperationsentities")]
[Index(nameof(FinanceAndOperationsEntityId), IsUnique = true)]

public record DataverseEntity :
    BaseTable,
    IDataverseTable
{
    /// <summary>
    /// Nullable, and its attribute leaves it out of import and export.
    /// </summary>
    private Guid? dataverseId;

    private Guid financeAndOperationsEntityId;

    private string physicalName;

    private bool hasBeenGenerated;

    private bool incomingTriggerEnabled;

    private bool outgoingWebhookEnabled;

    private bool periodicSyncEnabled;

    [ImportExportExclude]
    public Guid? DataverseId
    {
        get =>
            dataverseId;
        set =>
            dataverseId = value;
    }

    [Required]
    [DataverseKey]
    [DataverseMap("mserp_financeandoperationsentityid")]
    public Guid FinanceAndOperationsEntityId
    {
        get =>
            financeAndOperationsEntityId;
        set =>
            financeAndOperationsEntityId = value;
    }

    /// <summary>
    /// Marked Required, but the public constructor leaves it null, so it must be set before
    /// validation can succeed.
    /// </summary>
    [Required]
    [DataverseMap("mserp_physicalname")]
    [MaxLength(512)]
    public string PhysicalName
    {
        get =>
            physicalName;
        set =>
            physicalName = value;
    }

    [DataverseKey]
    [DataverseMap("mserp_hasbeengenerated")]
    public bool HasBeenGenerated
    {
        get =>
            hasBeenGenerated;
        set =>
            hasBeenGenerated = value;
    }

    /// <summary>
    /// This flag and the two after it carry no DataverseMap attribute, unlike the entity id,
    /// PhysicalName and HasBeenGenerated.
    /// </summary>
    public bool IncomingTriggerEnabled
    {
        get =>
            incomingTriggerEnabled;
        set =>
            incomingTriggerEnabled = value;
    }

    public bool OutgoingWebhookEnabled
    {
        get =>
            outgoingWebhookEnabled;
        set =>
            outgoingWebhookEnabled = value;
    }

    public bool PeriodicSyncEnabled
    {
        get =>
            periodicSyncEnabled;
        set =>
            periodicSyncEnabled = value;
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("DataverseEntity");
        builder.Append(" { ");
        if (PrintMembers(builder))
        {
            builder.Append(" ");
        }
        builder.Append('}');
        return builder.ToString();
    }

    protected override bool PrintMembers(System.Text.StringBuilder builder)
    {
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }
        builder.Append("DataverseId = ");
        // A Guid? with no value prints as an empty string, giving "DataverseId = ,
        // FinanceAndOperationsEntityId = ...".
        builder.Append(DataverseId.ToString());
        builder.Append(", FinanceAndOperationsEntityId = ");
        builder.Append(FinanceAndOperationsEntityId.ToString());
        builder.Append(", PhysicalName = ");
        builder.Append(PhysicalName);
        builder.Append(", HasBeenGenerated = ");
        // bool.ToString writes "True" or "False", so each flag shows with a capital letter.
        builder.Append(HasBeenGenerated.ToString());
        builder.Append(", IncomingTriggerEnabled = ");
        builder.Append(IncomingTriggerEnabled.ToString());
        builder.Append(", OutgoingWebhookEnabled = ");
        builder.Append(OutgoingWebhookEnabled.ToString());
        builder.Append(", PeriodicSyncEnabled = ");
        builder.Append(PeriodicSyncEnabled.ToString());
        return true;
    }
#pragma warning disable CA1065
    public override int GetHashCode()
    {
        // Each step multiplies the running value by K = -1521134295 and adds the next field's
        // hash; overflow wraps because arithmetic is unchecked by default. Position matters:
        // IncomingTriggerEnabled true with OutgoingWebhookEnabled false adds 1·K² (true hashes as
        // 1, false as 0), while the reverse adds only 1·K.
        return ((((((((base.GetHashCode() * -1521134295)
        + EqualityComparer<Guid?>.Default.GetHashCode(dataverseId)) * -1521134295
        + EqualityComparer<Guid>.Default.GetHashCode(financeAndOperationsEntityId)) * -1521134295
        + EqualityComparer<string>.Default.GetHashCode(physicalName)) * -1521134295
        + EqualityComparer<bool>.Default.GetHashCode(hasBeenGenerated)) * -1521134295
        + EqualityComparer<bool>.Default.GetHashCode(incomingTriggerEnabled)) * -1521134295
        + EqualityComparer<bool>.Default.GetHashCode(outgoingWebhookEnabled)) * -1521134295
        + EqualityComparer<bool>.Default.GetHashCode(periodicSyncEnabled));
    }

    public virtual bool Equals(DataverseEntity other)
    {
        // Fields are compared by value; PhysicalName uses ordinal, case-sensitive string equality,
        // so "Cust" and "cust" differ.
        return ((object)this == other) || (base.Equals(other)) && EqualityComparer<Guid?>.Default.Equals(dataverseId, other.dataverseId) && EqualityComparer<Guid>.Default.Equals(financeAndOperationsEntityId, other.financeAndOperationsEntityId) && EqualityComparer<string>.Default.Equals(physicalName, other.physicalName) && EqualityComparer<bool>.Default.Equals(hasBeenGenerated, other.hasBeenGenerated) && EqualityComparer<bool>.Default.Equals(incomingTriggerEnabled, other.incomingTriggerEnabled) && EqualityComparer<bool>.Default.Equals(outgoingWebhookEnabled, other.outgoingWebhookEnabled) && EqualityComparer<bool>.Default.Equals(periodicSyncEnabled, other.periodicSyncEnabled);
    }

    /// <summary>
    /// Every field is a value type or a string, so the copy shares no mutable state with the
    /// original.
    /// </summary>
    protected DataverseEntity(DataverseEntity original) : base(original)
    {
        dataverseId = original.dataverseId;
        financeAndOperationsEntityId = original.financeAndOperationsEntityId;
        physicalName = original.physicalName;
        hasBeenGenerated = original.hasBeenGenerated;
        incomingTriggerEnabled = original.incomingTriggerEnabled;
        outgoingWebhookEnabled = original.outgoingWebhookEnabled;
        periodicSyncEnabled = original.periodicSyncEnabled;
    }

    /// <summary>
    /// Leaves DataverseId null, the entity id at Guid.Empty, PhysicalName null and all four flags
    /// false.
    /// </summary>
    public DataverseEntity()
        :
        base()
        {
    }
#pragma warning restore CA1065
}
