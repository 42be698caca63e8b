/*
 * Carries the text of a wiki search as a single record.
 */
namespace Hrm.Shared.App.Models
{
    public record WikiSearchRequest
    {
        public string SearchText { get; set; }
    }
}
