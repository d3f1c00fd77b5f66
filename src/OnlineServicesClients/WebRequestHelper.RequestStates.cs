internal static partial class WebRequestHelper
{
    /// <summary>
    /// Each holder pairs an HttpWebRequest with a WebResponseAsyncResult.
    /// </summary>
    private sealed class AsyncRequestState
    {
        public System.Net.HttpWebRequest Request;
        public WebResponseAsyncResult Context;
    }

    /// <summary>
    /// All three holders have the same two public fields.
    /// </summary>
    private sealed class SyncRequestState
    {
        public System.Net.HttpWebRequest Request;
        public WebResponseAsyncResult Context;
    }

    private sealed class DeleteRequestState
    {
        public System.Net.HttpWebRequest Request;
        public WebResponseAsyncResult Context;
    }
}
