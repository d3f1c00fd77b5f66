/*
 * Holds the inputs for one HTTP request: the method and target URI fixed at construction, plus
 * optional headers, form fields, content type, compression flag and user agent. WebRequestHelper
 * reads these to build and send an HttpWebRequest.
 */
using System;
using System.Collections.Specialized;

namespace OnlineServicesClients
{
    public sealed class HttpRequestSettings
    {
        /// <summary>
        /// Its enum name, upper-cased, becomes the HTTP method.
        /// </summary>
        private readonly RequestType _requestType;
        private readonly Uri _uri;

        private NameValueCollection _headersCollection;
        /// <summary>
        /// When set, the fields are URL-encoded into the request body; when null, no body is
        /// written.
        /// </summary>
        private NameValueCollection _postDataCollection;

        private string _contentType;

        /// <summary>
        /// True enables automatic GZip and Deflate decompression of the response.
        /// </summary>
        private bool _useCompression;

        private string _userAgent;

        public HttpRequestSettings(RequestType requestType, Uri uri)
        {
            _requestType = requestType;
            _uri = uri;
        }

        public RequestType RequestType
        {
            get { return _requestType; }
        }

        public Uri Uri
        {
            get { return _uri; }
        }

        public NameValueCollection HeadersCollection
        {
            get { return _headersCollection; }
            set { _headersCollection = value; }
        }

        public NameValueCollection PostDataCollection
        {
            get { return _postDataCollection; }
            set { _postDataCollection = value; }
        }

        public string ContentType
        {
            get { return _contentType; }
            set { _contentType = value; }
        }

        public bool UseCompression
        {
            get { return _useCompression; }
            set { _useCompression = value; }
        }

        public string UserAgent
        {
            get { return _userAgent; }
            set { _userAgent = value; }
        }
    }
}
