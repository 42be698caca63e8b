/*
 * Holds a fixed table of language names and culture-style codes and looks up one entry by code or
 * by name. The table is a property that builds a fresh list on each read. Language scans that list
 * in order, comparing the search text to both fields without regard to case. A caller always gets
 * a LanguageInfo back: a table entry on a match, or a placeholder whose name reports the text that
 * was not found.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Hrm.Shared.App.Utils
{
	/// <summary>
	/// Has only static members, so nothing here reads instance state.
	/// </summary>
	public class LanguageUtils
	{
		/// <summary>
		/// Expression-bodied, so every read allocates and fills a new list with new LanguageInfo
		/// objects. Changes a caller makes to the list or its items are lost on the next read, and
		/// each Language call pays for building it. Codes are written in mixed case, such as
		/// "en-us" beside "en-HK", which matters only to callers that compare them
		/// case-sensitively, since Language ignores case. Order matters because Language returns
		/// the first hit.
		/// </summary>
		public static List<LanguageInfo> languages => new()
		{
			new LanguageInfo { LanguageName = "Arabic", LanguageCode = "ar" },
			new LanguageInfo { LanguageName = "Arabic (U.A.E.)", LanguageCode = "ar-ae" },
			new LanguageInfo { LanguageName = "Arabic (Bahrain)", LanguageCode = "ar-bh" },
			new LanguageInfo { LanguageName = "Arabic (Egypt)", LanguageCode = "ar-eg" },
			new LanguageInfo { LanguageName = "Arabic (Kuwait)", LanguageCode = "ar-kw" },
			new LanguageInfo { LanguageName = "Arabic (Oman)", LanguageCode = "ar-om" },
			new LanguageInfo { LanguageName = "Arabic (Qatar)", LanguageCode = "ar-qa" },
			new LanguageInfo { LanguageName = "Arabic (Saudi Arabia)", LanguageCode = "ar-sa" },
			new LanguageInfo { LanguageName = "Czech", LanguageCode = "cs" },
			new LanguageInfo { LanguageName = "Danish", LanguageCode = "da" },
			new LanguageInfo { LanguageName = "German", LanguageCode = "de" },
			new LanguageInfo { LanguageName = "German (Austria)", LanguageCode = "de-at" },
			new LanguageInfo { LanguageName = "German (Switzerland)", LanguageCode = "de-ch" },
			new LanguageInfo { LanguageName = "Greek", LanguageCode = "el" },
			new LanguageInfo { LanguageName = "Greek (Greece)", LanguageCode = "el-GR" },
			new LanguageInfo { LanguageName = "English (Australia)", LanguageCode = "en-au" },
			new LanguageInfo { LanguageName = "English (Canada)", LanguageCode = "en-ca" },
			new LanguageInfo { LanguageName = "English (United Kingdom)", LanguageCode = "en-gb" },
			new LanguageInfo { LanguageName = "English (Hong Kong SAR)", LanguageCode = "en-HK" },
			new LanguageInfo { LanguageName = "English (Ireland)", LanguageCode = "en-ie" },
			new LanguageInfo { LanguageName = "English (India)", LanguageCode = "en-in" },
			new LanguageInfo { LanguageName = "English (Malta)", LanguageCode = "en-MT" },
			new LanguageInfo { LanguageName = "English (Malaysia)", LanguageCode = "en-my" },
			new LanguageInfo { LanguageName = "English (New Zealand)", LanguageCode = "en-nz" },
			new LanguageInfo { LanguageName = "English (Republic of the Philippines)", LanguageCode = "en-PH" },
			new LanguageInfo { LanguageName = "English (Pakistan)", LanguageCode = "en-PK" },
			new LanguageInfo { LanguageName = "English (Singapore)", LanguageCode = "en-sg" },
			new LanguageInfo { LanguageName = "English (United States)", LanguageCode = "en-us" },
			new LanguageInfo { LanguageName = "English (South Africa)", LanguageCode = "en-za" },
			new LanguageInfo { LanguageName = "Spanish", LanguageCode = "es" },
			new LanguageInfo { LanguageName = "Spanish (Argentina)", LanguageCode = "es-ar" },
			new LanguageInfo { LanguageName = "Spanish (Bolivia)", LanguageCode = "es-bo" },
			new LanguageInfo { LanguageName = "Spanish (Chile)", LanguageCode = "es-cl" },
			new LanguageInfo { LanguageName = "Spanish (Colombia)", LanguageCode = "es-co" },
			new LanguageInfo { LanguageName = "Spanish (Costa Rica)", LanguageCode = "es-cr" },
			new LanguageInfo { LanguageName = "Spanish (Dominican Republic)", LanguageCode = "es-do" },
			new LanguageInfo { LanguageName = "Spanish (Ecuador)", LanguageCode = "es-ec" },
			new LanguageInfo { LanguageName = "Spanish (Guatemala)", LanguageCode = "es-gt" },
			new LanguageInfo { LanguageName = "Spanish (Mexico)", LanguageCode = "es-mx" },
			new LanguageInfo { LanguageName = "Spanish (Nicaragua)", LanguageCode = "es-ni" },
			new LanguageInfo { LanguageName = "Spanish (Panama)", LanguageCode = "es-pa" },
			new LanguageInfo { LanguageName = "Spanish (Peru)", LanguageCode = "es-pe" },
			new LanguageInfo { LanguageName = "Spanish (Paraguay)", LanguageCode = "es-py" },
			new LanguageInfo { LanguageName = "Spanish (Uruguay)", LanguageCode = "es-uy" },
			new LanguageInfo { LanguageName = "Spanish (Bolivarian Republic of Venezuela)", LanguageCode = "es-ve" },
			new LanguageInfo { LanguageName = "Estonian", LanguageCode = "et" },
			new LanguageInfo { LanguageName = "Finnish", LanguageCode = "fi" },
			new LanguageInfo { LanguageName = "French", LanguageCode = "fr" },
			new LanguageInfo { LanguageName = "French (Belgium)", LanguageCode = "fr-be" },
			new LanguageInfo { LanguageName = "French (Canada)", LanguageCode = "fr-ca" },
			new LanguageInfo { LanguageName = "French (Switzerland)", LanguageCode = "fr-ch" },
			new LanguageInfo { LanguageName = "Hebrew", LanguageCode = "he" },
			new LanguageInfo { LanguageName = "Hungarian", LanguageCode = "hu" },
			new LanguageInfo { LanguageName = "Indonesian", LanguageCode = "id" },
			new LanguageInfo { LanguageName = "Indonesian (Indonesia)", LanguageCode = "id-ID" },
			new LanguageInfo { LanguageName = "Icelandic", LanguageCode = "is" },
			new LanguageInfo { LanguageName = "Italian", LanguageCode = "it" },
			new LanguageInfo { LanguageName = "Italian (Switzerland)", LanguageCode = "it-ch" },
			new LanguageInfo { LanguageName = "Japanese", LanguageCode = "ja" },
			new LanguageInfo { LanguageName = "Korean", LanguageCode = "ko" },
			new LanguageInfo { LanguageName = "Lithuanian", LanguageCode = "lt" },
			new LanguageInfo { LanguageName = "Latvian", LanguageCode = "lv" },
			new LanguageInfo { LanguageName = "Norwegian, Bokmål (Norway)", LanguageCode = "nb-no" },
			new LanguageInfo { LanguageName = "Dutch", LanguageCode = "nl" },
			new LanguageInfo { LanguageName = "Dutch (Belgium)", LanguageCode = "nl-be" },
			new LanguageInfo { LanguageName = "Polish", LanguageCode = "pl" },
			new LanguageInfo { LanguageName = "Portuguese (Brazil)", LanguageCode = "pt-br" },
			new LanguageInfo { LanguageName = "Portuguese (Portugal)", LanguageCode = "pt-PT" },
			new LanguageInfo { LanguageName = "Romanian", LanguageCode = "ro" },
			new LanguageInfo { LanguageName = "Romanian (Romania)", LanguageCode = "ro-RO" },
			new LanguageInfo { LanguageName = "Russian", LanguageCode = "ru" },
			new LanguageInfo { LanguageName = "Swedish", LanguageCode = "sv" },
			new LanguageInfo { LanguageName = "Thai", LanguageCode = "th" },
			new LanguageInfo { LanguageName = "Turkish", LanguageCode = "tr" },
			new LanguageInfo { LanguageName = "Ukrainian", LanguageCode = "uk" },
			new LanguageInfo { LanguageName = "Vietnamese", LanguageCode = "vi" },
			new LanguageInfo { LanguageName = "Chinese (Simplified)", LanguageCode = "zh-hans" },
			new LanguageInfo { LanguageName = "Chinese (Traditional)", LanguageCode = "zh-Hant" }
		};

		/// <summary>
		/// Returns the first entry whose code or name equals searchString ignoring case; partial
		/// text does not match. "EN-US" matches the code "en-us" and gives English (United States).
		/// "german" matches the name of the "de" entry, not "de-at". "xx" matches nothing and
		/// yields a new LanguageInfo named "Not found (xx)" whose LanguageCode is left null.
		/// </summary>
		public static LanguageInfo Language(string searchString)
		{
			// The fallback object is built on every call, before the search runs, even when a
			// match is found. A null searchString matches nothing, because Equals with a null
			// argument is false, and the fallback name becomes "Not found ()" since concatenating
			// null adds nothing. The ! only silences the nullable warning; the fallback already
			// keeps the result non-null.
			return languages
				.FirstOrDefault(x => x.LanguageCode.Equals(searchString, StringComparison.OrdinalIgnoreCase) ||
															x.LanguageName.Equals(searchString, StringComparison.OrdinalIgnoreCase), new LanguageInfo { LanguageName = "Not found (" + searchString + ")" })!;
		}

	}

	/// <summary>
	/// Plain name and code pair, used both for table entries and for the not-found placeholder,
	/// whose code stays null.
	/// </summary>
	public class LanguageInfo
	{
		/// <summary>
		/// Display name, also compared by Language, so if two entries shared a name, the later one
		/// could not be reached by name.
		/// </summary>
		public string LanguageName { get; set; }
		/// <summary>
		/// Culture-style code such as "en-us"; left null when Language returns its placeholder.
		/// </summary>
		public string LanguageCode { get; set; }
	}
}
