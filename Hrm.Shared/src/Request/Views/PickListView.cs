/*
 * Record holding a Guid id, an optional display name and four optional text fields for a pick list
 * entry.
 */
namespace Hrm.Shared.Request.Views
{
    public record PickListView
    {
        public Guid Id { get; set; }
        public string? DisplayName { get; set; }
        public string? Field1 { get; set; }
        public string? Field2 { get; set; }
        public string? Field3 { get; set; }
        public string? Field4 { get; set; }
    }
}
