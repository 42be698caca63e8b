/*
 * Pins down three lookups: countries by two- or three-letter code, name or numeric code; languages
 * by code or name; translator languages by key. All three ignore case. A missed country or
 * language does not throw: it returns a record whose name reads "Not found (input)" and whose code
 * is null. The translator dictionary throws on an unknown key.
 */
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Models;
using Hrm.Shared.App.Utils;

namespace Hrm.Tests.Shared;

/// <summary>
/// Countries, languages and translator languages.
/// </summary>
public class CountryLanguageTests
{
    [Fact]
    public void CountryIsFoundByEitherCodeByNumberOrByName()
    {
        var germany = IsoUtils.Iso3166("de");
        // Label is the prefix CountryCode- followed by the upper-case two-letter code, even when
        // the lookup was made in lower case.
        Assert.Equal(("Germany", "CountryCode-DE"), (germany.Name, germany.Label));
        Assert.Equal("Afghanistan", IsoUtils.Iso3166("AFG").Name);
        Assert.Equal("AF", IsoUtils.Iso3166("afghanistan").Alpha2Code);
        Assert.Equal("United States", IsoUtils.Iso3166(840).Name);
        Assert.Equal("Afghanistan", IsoUtils.Iso3166(4).Name);
        // The list holds 249 countries, so adding or removing one changes this count.
        Assert.Equal(249, IsoUtils.Iso3166List.Count);

        var missing = IsoUtils.Iso3166("xx");
        // With no match the Label keeps its prefix but the code part is empty, since Alpha2Code is
        // null.
        Assert.Equal(("Not found (xx)", null, "CountryCode-"), (missing.Name, missing.Alpha2Code, missing.Label));
        Assert.Equal("Not found (999)", IsoUtils.Iso3166(999).Name);
        // A null string is treated like empty input and gives "Not found ()" rather than an
        // exception.
        Assert.Equal("Not found ()", IsoUtils.Iso3166((string)null!).Name);
    }

    [Fact]
    public void CountryNamesAreTheCountriesOwnWithoutFootnotes()
    {
        Assert.Equal("Congo", IsoUtils.Iso3166("COG").Name);
        Assert.Equal("CG", IsoUtils.Iso3166("Congo").Alpha2Code);
        // Only the plain name matches, so a name with a parenthesised qualifier finds nothing. The
        // numeric code 180 still reaches the entry whose alpha-3 code is COD.
        Assert.Null(IsoUtils.Iso3166("Congo (DRC)").Alpha2Code);
        Assert.Equal("COD", IsoUtils.Iso3166(180).Alpha3Code);
        Assert.Equal("EH", IsoUtils.Iso3166("Western Sahara").Alpha2Code);
        // No stored country name carries a bracketed footnote marker.
        Assert.DoesNotContain(IsoUtils.Iso3166List, x => x.Name.Contains('['));
    }

    [Fact]
    public void LanguageIsFoundByCodeOrNameIgnoringCase()
    {
        Assert.Equal("English (United States)", LanguageUtils.Language("EN-US").LanguageName);
        Assert.Equal("en-us", LanguageUtils.Language("English (United States)").LanguageCode);
        Assert.Equal("Greek (Greece)", LanguageUtils.Language("el-gr").LanguageName);
        var missing = LanguageUtils.Language("xx");
        Assert.Equal(("Not found (xx)", null), (missing.LanguageName, missing.LanguageCode));
        Assert.Equal("Not found ()", LanguageUtils.Language(null!).LanguageName);
        // The languages field holds 78 entries.
        Assert.Equal(78, LanguageUtils.languages.Count);
    }

    [Fact]
    public void TranslatorLanguagesAreKeyedIgnoringCase()
    {
        // Keys compare ignoring case, so upper-case AR finds the Arabic entry, which also carries
        // right-to-left direction.
        var arabic = TranslationsModel.Translations["AR"];
        Assert.Equal(("Arabic", "العربية", LabelDirection.Rtl), (arabic.Name, arabic.NativeName, arabic.Direction));
        Assert.Equal("French (Canada)", TranslationsModel.Translations["fr-ca"].Name);
        Assert.Equal(129, TranslationsModel.Translations.Count);
        Assert.Throws<KeyNotFoundException>(() => TranslationsModel.Translations["xx"]);
    }
}
