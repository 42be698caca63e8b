using System;
using System.Net;

namespace Hrm.Client.Exceptions;

/// <summary>
/// Carries the HTTP status and raw body of a failed request made through HttpClientExtensions.
/// </summary>
public class WebAppRequestException : Exception
{
    public string      RequestMessage { get; private set; }
    public HttpStatusCode StatusCode     { get; private set; }
}
