/*
 * Builds an HttpWebRequest from HttpRequestSettings and runs it through the asynchronous Begin/End
 * pattern. BeginGetResponse configures the request and passes it to WebResponseAsyncResult, which
 * either asks for the response directly or first writes URL-encoded form data to the request
 * stream, then completes with the response or the caught exception. GetResponse with an
 * IAsyncResult waits through End and returns the response or rethrows; the settings overload
 * chains both for a blocking call. AsyncResult<T> stores a typed result, while AsyncOperation
 * completes without one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using OnlineServicesClients;

internal static partial class WebRequestHelper
{
    public static IAsyncResult BeginGetResponse(HttpRequestSettings settings, AsyncCallback callback, object state)
    {
        var request = (HttpWebRequest)WebRequest.Create(settings.Uri);
        // For example, RequestType.Get becomes "GET".
        request.Method = settings.RequestType.ToString().ToUpperInvariant();
        request.UserAgent = settings.UserAgent;

        if (settings.HeadersCollection != null)
            request.Headers.Add(settings.HeadersCollection);

        if (settings.ContentType != null)
            request.ContentType = settings.ContentType;

        if (settings.UseCompression)
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;

        // The post data decides which path Begin takes: null means no request body.
        var result = new WebResponseAsyncResult(request, GetPostData(settings), callback, state);
        result.Begin();
        return result;
    }

    public static HttpWebResponse GetResponse(IAsyncResult asyncResult)
    {
        // Only results created by BeginGetResponse can be passed; any other IAsyncResult fails the
        // cast.
        return ((WebResponseAsyncResult)asyncResult).GetResult();
    }

    public static HttpWebResponse GetResponse(HttpRequestSettings settings)
    {
        // With no callback, GetResult waits on the wait handle until the request finishes.
        return GetResponse(BeginGetResponse(settings, null, null));
    }

    private static string GetPostData(HttpRequestSettings settings)
    {
        if (settings.PostDataCollection == null)
            return null;

        var pairs = new List<string>();
        // Each pair is encoded and joined with '&', so {a: "x y", b: "1"} gives "a=x+y&b=1"; an
        // empty collection gives an empty string, which still takes the request-stream path.
        foreach (string key in settings.PostDataCollection)
            pairs.Add(HttpUtility.UrlEncode(key) + "=" + HttpUtility.UrlEncode(settings.PostDataCollection[key]));

        return string.Join("&", pairs);
    }
}

internal class AsyncResult<T> : AsyncResultBase
{
    private T _response;

    public AsyncResult(AsyncCallback callback, object state)
        : base(callback, state)
    {
    }

    public void Complete(T response, bool completedSynchronously)
    {
        // Stored before completion so the callback and GetResult can read it.
        _response = response;
        Complete(null, completedSynchronously);
    }

    public T GetResult()
    {
        End();
        return _response;
    }
}

internal sealed class AsyncOperation : AsyncResultBase
{
    public AsyncOperation(AsyncCallback callback, object state)
        : base(callback, state)
    {
    }

    public void End(bool completedSynchronously)
    {
        Complete(null, completedSynchronously);
    }
}

internal sealed class WebResponseAsyncResult : AsyncResult<HttpWebResponse>
{
    private readonly HttpWebRequest _httpWebRequest;
    private readonly string _postData;

    public WebResponseAsyncResult(HttpWebRequest httpWebRequest, string postData, AsyncCallback callback, object state)
        : base(callback, state)
    {
        _httpWebRequest = httpWebRequest;
        _postData = postData;
    }

    public void Begin()
    {
        try
        {
            if (_postData == null)
                _httpWebRequest.BeginGetResponse(OnGetResponse, null);
            else
                _httpWebRequest.BeginGetRequestStream(OnGetRequestStream, null);
        }
        catch (Exception ex)
        {
            // Failures while starting are reported as synchronous completion on the calling
            // thread, and End rethrows them.
            Complete(ex, true);
        }
    }

    private void OnGetRequestStream(IAsyncResult asyncResult)
    {
        try
        {
            // The writer and stream are disposed before the response is requested, which flushes
            // the body into the request.
            using (var stream = _httpWebRequest.EndGetRequestStream(asyncResult))
            using (var writer = new StreamWriter(stream))
                writer.Write(_postData);

            _httpWebRequest.BeginGetResponse(OnGetResponse, null);
        }
        catch (Exception ex)
        {
            Complete(ex, false);
        }
    }

    private void OnGetResponse(IAsyncResult asyncResult)
    {
        HttpWebResponse response;

        try
        {
            response = (HttpWebResponse)_httpWebRequest.EndGetResponse(asyncResult);
        }
        catch (Exception ex)
        {
            Complete(ex, false);
            return;
        }

        // Called outside the try so an exception thrown by the user callback is not caught and
        // reported as a request failure.
        Complete(response, false);
    }
}
