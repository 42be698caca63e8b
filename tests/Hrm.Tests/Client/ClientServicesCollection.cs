namespace Hrm.Tests.Client;

/// <summary>
/// Tests that set the static AttributeExtensions.ClientServices or ConstantLabels run one at a time.
/// </summary>
[CollectionDefinition(Name, DisableParallelization = true)]
public class ClientServicesCollection
{
    public const string Name = "ClientServices";
}
