/*
 * Carries a failed response's status code and body text, with a message such as "The request
 * failed with 404 NotFound: " followed by the body.
 */
using System;
using System.Net;

namespace Hrm.Client.Exceptions;

public class WebAppRequestException : Exception
{
    public WebAppRequestException(HttpStatusCode statusCode, string requestMessage)
        : base($"The request failed with {(int)statusCode} {statusCode}: {requestMessage}")
    {
        StatusCode     = statusCode;
        RequestMessage = requestMessage;
    }

    public string      RequestMessage { get; private set; }
    public HttpStatusCode StatusCode     { get; private set; }
}
