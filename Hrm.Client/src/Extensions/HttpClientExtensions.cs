/*
 * Wraps HttpClient calls to the web app so that each call serializes with the shared
 * JsonOptions.DefaultSerializerOptions and returns the deserialized body on a success status. On
 * any other status it reads the response body as text and throws WebAppRequestException with the
 * status code. Most string-URI overloads only wrap the string in a Uri with
 * UriKind.RelativeOrAbsolute and forward it, so relative paths resolve against the client's
 * BaseAddress. Typed PATCH and PUT go through ExecuteRequestAsync, which asks the server to return
 * the resource and accepts 204 No Content. The untyped PATCH, PUT and DELETE overloads ignore any
 * response body on success.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading;
using System.Threading.Tasks;
using Hrm.Client.Exceptions;
using Hrm.Shared;

namespace Hrm.Client.Extensions;

public static class HttpClientExtensions
{
    /// <summary>
    /// Success means a 2xx status. The body is always parsed as JSON here, so a 204 gets no special
    /// handling the way it does on the typed PATCH and PUT path.
    /// </summary>
    public static async Task<TValue> GetFromWebAppAsync<TValue>(this HttpClient httpClient, Uri requestUri, CancellationToken cancellationToken = default)
    {
        HttpResponseMessage responseMessage = await httpClient.GetAsync(requestUri, cancellationToken);
        if (responseMessage.IsSuccessStatusCode) 
            return await responseMessage.Content.ReadFromJsonAsync<TValue>(JsonOptions.DefaultSerializerOptions, cancellationToken);

        // On failure the body is read as text, so the exception carries whatever the server sent
        // along with the status code.
        HttpStatusCode responseStatusCode = responseMessage.StatusCode;
        string responseContent = await responseMessage.Content.ReadAsStringAsync(cancellationToken);

        throw new WebAppRequestException(responseStatusCode, responseContent);
    }

    public static Task<TValue> GetFromWebAppAsync<TValue>(this HttpClient httpClient, [StringSyntax("Uri")] string requestUri, CancellationToken cancellationToken = default) => httpClient.GetFromWebAppAsync<TValue>(new Uri(requestUri, UriKind.RelativeOrAbsolute), cancellationToken);

    /// <summary>
    /// Sends value as the JSON body and expects the response to deserialize into the same type as
    /// the request.
    /// </summary>
    public static async Task<TValue> PostToWebAppAsync<TValue>(this HttpClient httpClient, Uri requestUri, TValue value, CancellationToken cancellationToken = default)
    {
        HttpResponseMessage responseMessage = await httpClient.PostAsJsonAsync(requestUri, value, JsonOptions.DefaultSerializerOptions, cancellationToken);
        if (responseMessage.IsSuccessStatusCode) 
            return await responseMessage.Content.ReadFromJsonAsync<TValue>(JsonOptions.DefaultSerializerOptions, cancellationToken);

        HttpStatusCode responseStatusCode = responseMessage.StatusCode;
        string responseContent = await responseMessage.Content.ReadAsStringAsync(cancellationToken);

        throw new WebAppRequestException(responseStatusCode, responseContent);
    }

    public static Task<TValue> PostToWebAppAsync<TValue>(this HttpClient httpClient, [StringSyntax("Uri")] string requestUri, TValue value, CancellationToken cancellationToken = default) => httpClient.PostToWebAppAsync<TValue>(new Uri(requestUri, UriKind.RelativeOrAbsolute), value, cancellationToken);

    /// <summary>
    /// Use this when the request body and the response have different types. Unlike the other
    /// string overloads, it passes the string straight to PostAsJsonAsync.
    /// </summary>
    public static async Task<TValue2> PostToWebAppAsync<TValue1, TValue2>(this HttpClient httpClient, [StringSyntax("Uri")] string requestUri, TValue1 value, CancellationToken cancellationToken = default)
    {
        HttpResponseMessage responseMessage = await httpClient.PostAsJsonAsync(requestUri, value, JsonOptions.DefaultSerializerOptions, cancellationToken);
        if (responseMessage.IsSuccessStatusCode)
            return await responseMessage.Content.ReadFromJsonAsync<TValue2>(JsonOptions.DefaultSerializerOptions, cancellationToken);

        HttpStatusCode responseStatusCode = responseMessage.StatusCode;
        string responseContent = await responseMessage.Content.ReadAsStringAsync(cancellationToken);

        throw new WebAppRequestException(responseStatusCode, responseContent);
    }

    /// <summary>
    /// Typed PATCH with the same request and response type, built by ExecuteRequestAsync so that
    /// the Prefer header is sent.
    /// </summary>
    public static Task<TValue> PatchToWebAppAsync<TValue>(this HttpClient httpClient, Uri requestUri, TValue value, CancellationToken cancellationToken = default)
        => ExecuteRequestAsync<TValue>(httpClient, HttpMethod.Patch, requestUri, value, cancellationToken);

    public static Task<TValue> PatchToWebAppAsync<TValue>(this HttpClient httpClient, [StringSyntax("Uri")] string requestUri, TValue value,CancellationToken cancellationToken = default)
        => httpClient.PatchToWebAppAsync<TValue>(new Uri(requestUri, UriKind.RelativeOrAbsolute), value, cancellationToken);

    /// <summary>
    /// Taking value as object lets the body type differ from TResult. When value is already typed
    /// TResult, the TValue overload above is the better match and is chosen instead.
    /// </summary>
    public static Task<TResult> PatchToWebAppAsync<TResult>(this HttpClient httpClient, [StringSyntax("Uri")] string requestUri, object value, CancellationToken cancellationToken = default)
        => ExecuteRequestAsync<TResult>(httpClient, HttpMethod.Patch, new Uri(requestUri, UriKind.RelativeOrAbsolute), value, cancellationToken);

    /// <summary>
    /// Untyped PATCH for calls that need no result: no Prefer header is added, and a successful
    /// response body is never read.
    /// </summary>
    public static async Task PatchToWebAppAsync(this HttpClient httpClient, Uri requestUri, object value, CancellationToken cancellationToken = default)
    {
        HttpResponseMessage responseMessage = await httpClient.PatchAsJsonAsync(requestUri, value, JsonOptions.DefaultSerializerOptions, cancellationToken);
        if (!responseMessage.IsSuccessStatusCode)
        {
            HttpStatusCode responseStatusCode = responseMessage.StatusCode;
            string responseContent = await responseMessage.Content.ReadAsStringAsync(cancellationToken);

            throw new WebAppRequestException(responseStatusCode, responseContent);
        }
    }

    public static Task PatchToWebAppAsync(this HttpClient httpClient, [StringSyntax("Uri")] string requestUri, object value, CancellationToken cancellationToken = default) => httpClient.PatchToWebAppAsync(new Uri(requestUri, UriKind.RelativeOrAbsolute), value, cancellationToken);

    /// <summary>
    /// Typed PUT, the same as the typed PATCH path except for the HTTP method.
    /// </summary>
    public static Task<TValue> PutToWebAppAsync<TValue>(this HttpClient httpClient, Uri requestUri, TValue value, CancellationToken cancellationToken = default)
        => ExecuteRequestAsync<TValue>(httpClient, HttpMethod.Put, requestUri, value, cancellationToken);

    public static Task<TValue> PutToWebAppAsync<TValue>(this HttpClient httpClient, [StringSyntax("Uri")] string requestUri, TValue value, CancellationToken cancellationToken = default) => httpClient.PutToWebAppAsync<TValue>(new Uri(requestUri, UriKind.RelativeOrAbsolute), value, cancellationToken);

    /// <summary>
    /// Untyped PUT: throws on a failure status and otherwise returns without reading the response.
    /// </summary>
    public static async Task PutToWebAppAsync(this HttpClient httpClient, Uri requestUri, object value, CancellationToken cancellationToken = default)
    {
        HttpResponseMessage responseMessage = await httpClient.PutAsJsonAsync(requestUri, value, JsonOptions.DefaultSerializerOptions, cancellationToken);
        if (!responseMessage.IsSuccessStatusCode)
        {
            HttpStatusCode responseStatusCode = responseMessage.StatusCode;
            string responseContent = await responseMessage.Content.ReadAsStringAsync(cancellationToken);

            throw new WebAppRequestException(responseStatusCode, responseContent);
        }
    }

    public static Task PutToWebAppAsync(this HttpClient httpClient, [StringSyntax("Uri")] string requestUri, object value, CancellationToken cancellationToken = default)
        => httpClient.PutToWebAppAsync(new Uri(requestUri, UriKind.RelativeOrAbsolute), value, cancellationToken);

    /// <summary>
    /// Any 2xx status completes with no result, and a failure carries the response text in the
    /// exception.
    /// </summary>
    public static async Task DeleteFromWebAppAsync(this HttpClient httpClient, Uri requestUri, CancellationToken cancellationToken = default)
    {
        HttpResponseMessage responseMessage = await httpClient.DeleteAsync(requestUri, cancellationToken);
        if (!responseMessage.IsSuccessStatusCode)
        {
            HttpStatusCode responseStatusCode = responseMessage.StatusCode;
            string responseContent = await responseMessage.Content.ReadAsStringAsync(cancellationToken);

            throw new WebAppRequestException(responseStatusCode, responseContent);
        }
    }

    public static Task DeleteFromWebAppAsync(this HttpClient httpClient, [StringSyntax("Uri")] string requestUri, CancellationToken cancellationToken = default) => httpClient.DeleteFromWebAppAsync(new Uri(requestUri, UriKind.RelativeOrAbsolute), cancellationToken);

    /// <summary>
    /// Shared core of the typed PATCH and PUT overloads; the request is built by hand because the
    /// caller chooses the HTTP method.
    /// </summary>
    private static async Task<TValue> ExecuteRequestAsync<TValue>(HttpClient httpClient, HttpMethod httpMethod, Uri requestUri, TValue value, CancellationToken cancellationToken)
    {
        var request = new HttpRequestMessage(httpMethod, requestUri);
        // Prefer: return=representation asks the server to send back the stored resource. A server
        // that answers 204 anyway is handled below.
        request.Headers.Add("Prefer", "return=representation");
        request.Content = JsonContent.Create(value, options: JsonOptions.DefaultSerializerOptions);

        HttpResponseMessage responseMessage = await httpClient.SendAsync(request, cancellationToken);

        // A 204 No Content yields default(TValue), which is null for reference types, instead of
        // parsing an empty body; any other 2xx status is parsed as JSON.
        if (responseMessage.IsSuccessStatusCode)
            return responseMessage.StatusCode == System.Net.HttpStatusCode.NoContent
                ? default!
                : await responseMessage.Content.ReadFromJsonAsync<TValue>(JsonOptions.DefaultSerializerOptions, cancellationToken);

        throw new WebAppRequestException(responseMessage.StatusCode, await responseMessage.Content.ReadAsStringAsync(cancellationToken));
    }

    /// <summary>
    /// Same as the overload above but with an object body, so the request and result types may
    /// differ. The PatchToWebAppAsync&lt;TResult&gt; call resolves here because its value is typed
    /// object, and object does not convert implicitly to TResult.
    /// </summary>
    private static async Task<TResult> ExecuteRequestAsync<TResult>(HttpClient httpClient, HttpMethod httpMethod, Uri requestUri, object value, CancellationToken cancellationToken)
    {
        var request = new HttpRequestMessage(httpMethod, requestUri);
        request.Headers.Add("Prefer", "return=representation");
        request.Content = JsonContent.Create(value, options: JsonOptions.DefaultSerializerOptions);

        HttpResponseMessage responseMessage = await httpClient.SendAsync(request, cancellationToken);

        if (responseMessage.IsSuccessStatusCode)
            return responseMessage.StatusCode == System.Net.HttpStatusCode.NoContent
                ? default!
                : await responseMessage.Content.ReadFromJsonAsync<TResult>(JsonOptions.DefaultSerializerOptions, cancellationToken);

        throw new WebAppRequestException(responseMessage.StatusCode, await responseMessage.Content.ReadAsStringAsync(cancellationToken));
    }
}
