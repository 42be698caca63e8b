/*
 * Accepts a string as a URL only when it parses as an absolute http or https URI.
 */
using System;

namespace Hrm.Client.CustomValidations;

public class CustomValidation
{
    public static bool ValidateURL(string url)
    {
        return Uri.TryCreate(url, UriKind.Absolute, out Uri uriResult)
               && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
    }
}
