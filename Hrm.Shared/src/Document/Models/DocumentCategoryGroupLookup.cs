/*
 * A mutable record that carries one category group's id, name and description, along with an
 * optional list of category lookups that is null when no categories are attached.
 */
using Hrm.Shared.Document.Models;
using Microsoft.EntityFrameworkCore;


namespace Hrm.Shared.Document.Models;


public record DocumentCategoryGroupLookup
{
	public Guid Id { get; set; }
	public string? Name { get; set; }
	public string? Description { get; set; }
    public List<DocumentCategoryLookup>? DocumentCategories { get; set; }
}
