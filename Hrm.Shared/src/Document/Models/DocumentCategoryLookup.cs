/*
 * A mutable record that holds one category's id, name and description, with value-based equality.
 */
using Hrm.Shared.Document.Models;
using Microsoft.EntityFrameworkCore;


namespace Hrm.Shared.Document.Models;


public record DocumentCategoryLookup
{
	public Guid Id { get; set; }
	public string? Name { get; set; }
	public string? Description { get; set; }
}
