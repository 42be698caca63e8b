using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Utils;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The value is an IBAN: a known country code, two check digits and up to 30 letters or digits,
/// whose number (the first four characters moved to the end, letters as 10 to 35) leaves 1 when
/// divided by 97. Spaces are ignored. AllowEmpty lets a null or empty value pass. Kosovo's IBANs
/// use XK, a code the IBAN registry uses though ISO 3166 does not list it.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class IBanValidationAttribute(bool allowEmpty) : ValidationAttribute("{0} is not a valid IBAN.")
{
    public bool AllowEmpty { get; set; } = allowEmpty;

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        string iban = (value as string ?? "").Replace(" ", "").ToUpperInvariant();
        if (iban.Length == 0)
        {
            return this.AllowEmpty ? ValidationResult.Success : ValidationRules.Fail(this, validationContext);
        }

        bool wellFormed = iban.Length >= 15 && iban.Length <= 34
            && char.IsAsciiLetterUpper(iban[0]) && char.IsAsciiLetterUpper(iban[1])
            && char.IsAsciiDigit(iban[2]) && char.IsAsciiDigit(iban[3])
            && iban.All(char.IsAsciiLetterOrDigit)
            && (iban.StartsWith("XK") || IsoUtils.Iso3166(iban[..2]).Alpha2Code != null);
        if (!wellFormed)
        {
            return ValidationRules.Fail(this, validationContext);
        }

        int remainder = 0;
        foreach (char c in iban[4..] + iban[..4])
        {
            int digits = char.IsAsciiDigit(c) ? c - '0' : c - 'A' + 10;
            remainder = (remainder * (digits < 10 ? 10 : 100) + digits) % 97;
        }

        return remainder == 1 ? ValidationResult.Success : ValidationRules.Fail(this, validationContext);
    }
}
