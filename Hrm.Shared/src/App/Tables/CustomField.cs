/*
 * Named custom value whose content is kept as raw JSON.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables
{
	public record CustomField
	{
		[Required]
		public string Name { get; set; }
		public JsonElement Value { get; set; }

		/// <summary>
		/// Hashes the name ignoring case and the value by its raw JSON text, so "Age" and "age"
		/// with identical text hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return (Name.GetHashCode(StringComparison.OrdinalIgnoreCase), Value.GetRawText().GetHashCode()).GetHashCode();
		}
	}
}
