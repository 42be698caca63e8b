namespace Hrm.Shared.App.Views;

/// <summary>
/// The base of the read-only view records that the server publishes through OData.
/// </summary>
public record BaseView
{
    public Guid Id { get; set; }
}
