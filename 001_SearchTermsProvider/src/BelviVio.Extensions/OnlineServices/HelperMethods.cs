namespace OnlineServicesClients
{
    public enum RequestType { Get = 0, Post = 1, Delete = 2, };

    internal enum StatusCategory { Informational, Success, Redirection, ClientError, ServerError, Other, };
}

internal static partial class WebRequestHelper
{
    private sealed class AsyncRequestState
    {
        public System.Net.HttpWebRequest Request;
        public WebResponseAsyncResult Context;
    }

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
