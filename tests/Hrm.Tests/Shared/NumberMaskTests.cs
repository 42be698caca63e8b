/*
 * Tests the mask helpers in CustomRegexes. One turns a format such as ####-#### into an anchored
 * regex, and another fills a format's slots with the characters of a number. The whitespace and
 * identification-number regexes are tested too.
 */
using Hrm.Shared.App.Extensions;

namespace Hrm.Tests.Shared;

/// <summary>
/// Identification-number masks and the regexes beside them.
/// </summary>
public class NumberMaskTests
{
    [Fact]
    public void FormatBecomesAnAnchoredPatternWithAWordCharacterPerSlot()
    {
        Assert.Equal(@"^\w\w\w\w-\w\w\w\w$", CustomRegexes.FormatToRegexPattern("####-####"));
        // Both # and * become \w. Other characters are kept literally, escaped where regex syntax
        // needs it.
        Assert.Equal(@"^AB\w\w\ \.$", CustomRegexes.FormatToRegexPattern("AB*# ."));
    }

    [Fact]
    public void DigitsFillTheFormatSlotByStarsHiddenUnlessShown()
    {
        Assert.Equal("1234-5678", CustomRegexes.ReplaceDigitsToFormat("12345678", "####-####"));
        // Star slots use up input but print * unless showStarValue is true, so 123456789 becomes
        // ***-**-6789.
        Assert.Equal("***-**-6789", CustomRegexes.ReplaceDigitsToFormat("123456789", "***-**-####"));
        Assert.Equal("123-45-6789", CustomRegexes.ReplaceDigitsToFormat("123456789", "***-**-####", showStarValue: true));
        // Slots left over when the input runs out are filled with NUL characters, and input beyond
        // the last slot is dropped. An empty format returns the input unchanged.
        Assert.Equal("12-\0\0", CustomRegexes.ReplaceDigitsToFormat("12", "##-##"));
        Assert.Equal("*\0", CustomRegexes.ReplaceDigitsToFormat("1", "**"));
        Assert.Equal("ab", CustomRegexes.ReplaceDigitsToFormat("abcdef", "##"));
        Assert.Equal("abc", CustomRegexes.ReplaceDigitsToFormat("abc", ""));
        // A null number throws NullReferenceException.
        Assert.Throws<NullReferenceException>(() => CustomRegexes.ReplaceDigitsToFormat(null!, "##"));
    }

    [Fact]
    public void RegexesCollapseWhiteSpaceAndKeepOnlyAsciiLettersAndDigits()
    {
        Assert.Equal("a b c", CustomRegexes.ReplaceWhiteSpace().Replace("a  b\t\nc", " "));
        // Hyphens, spaces, slashes and the accented letter are removed, leaving only ASCII letters
        // and digits.
        Assert.Equal("AB1234", CustomRegexes.RegexForIdentificationNumber().Replace("AB-12 3/4é", ""));
    }
}
