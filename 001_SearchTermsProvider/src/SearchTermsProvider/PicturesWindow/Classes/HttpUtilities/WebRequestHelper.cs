using System;
using System.Net;

internal class AsyncResult<T> : AsyncResultBase
{
    private T _response;

    public AsyncResult(AsyncCallback callback, object state)
        : base(callback, state)
    {
    }

    public void Complete(T response, bool completedSynchronously)
    {
        _response = response;
        Complete(null, completedSynchronously);
    }

    public T GetResult()
    {
        End();
        return _response;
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
}
