/*
 * Country entry with numeric, two-letter and three-letter codes and a name, each marked required.
 */
using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Utils
{
	public class Iso3166Item
	{
		[Required]
		public int NumericCode { get; set; }

		[MaxLength(2)]
		[Required]
		[Label("ISOCode")]
		public string Alpha2Code { get; set; }

		[MaxLength(3)]
		[Required]
		public string Alpha3Code { get; set; }

		[Required]
		public string Name { get; set; }

		/// <summary>
		/// Builds a key by prefixing the two-letter code: "DE" gives "CountryCode-DE". Subclasses
		/// may override it.
		/// </summary>
		public virtual string Label
		{
			get { return "CountryCode-" + Alpha2Code; }
		}

	}
}
