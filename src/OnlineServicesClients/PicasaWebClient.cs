/*
 * Calls the Picasa Web data API over HTTP using OAuth 2.0 bearer tokens. It exchanges an
 * authorization code for access and refresh tokens, lists albums, looks up one photo in an album
 * feed, downloads photo bytes and deletes photos. Tokens are kept in two mutable fields and read
 * each time request headers are built, so authentication, or setting AccessToken and RefreshToken,
 * has to happen before album, photo or delete calls. Each Begin method builds an
 * HttpRequestSettings and hands it to WebRequestHelper with a private completion callback; that
 * callback completes or fails the result object the caller later passes to the matching End
 * method. When album retrieval or deletion hits an authorization error, the access token is
 * refreshed once and the request is replayed.
 */
namespace OnlineServicesClients
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Web;

    /// <summary>
    /// Client API for accessing a Picasa Web account
    /// </summary>
    public sealed partial class PicasaWebClient
    {
        /// <summary>
        /// Client credentials are sent in the code exchange (GetAccountsData) and in token
        /// refreshes (GetRefreshData); the redirect URI is sent only in the code exchange.
        /// </summary>
        private readonly string _clientId;
        private readonly string _clientSecret;
        private readonly string _redirectUri;
        /// <summary>
        /// Becomes the User-Agent of every request GetUserAgent builds, with a suffix added for
        /// data-API calls.
        /// </summary>
        private readonly string _applicationName;
        /// <summary>
        /// Replaced by ParseAccountJson after each successful authenticate or refresh. It is read
        /// into the Bearer header each time a request is built, so a replay after a refresh sends
        /// the new token. All operations on this instance share it.
        /// </summary>
        private string _accessToken;
        /// <summary>
        /// Set only by the code-exchange path, where shouldGetRefreshToken is true; refresh
        /// responses leave it unchanged.
        /// </summary>
        private string _refreshToken;

        /// <summary>
        /// Initializes the client ID and OAuth secret for a client application.
        /// </summary>
        public PicasaWebClient(string applicationName, string clientId, string clientSecret, string redirectUri)
        {
            _applicationName = applicationName;

            _clientId = clientId;
            _clientSecret = clientSecret;
            _redirectUri = redirectUri;
        }

        /// <summary>
        /// Authenticates a user for Picasa Web, using OAuth 2.0
        /// </summary>
        /// <param name="authorizationCode">An authorization code that was returned by OAuth 2.0 flow</param>
        /// <param name="callback">A user callback to invoke when the request is made</param>
        /// <param name="state">A user state to pass into the callback method</param>
        public IAsyncResult BeginAuthenticate(string authorizationCode, AsyncCallback callback, object state)
        {
            // The same object is returned to the caller and passed as request state, so
            // OnAuthenticateComplete completes exactly the object EndAuthenticate receives.
            var result = new AsyncOperation(callback, state);
            var request = new HttpRequestSettings(
                RequestType.Post, new Uri(GoogleAccountsUrl + "/o/oauth2/token"))
            {
                UserAgent = GetUserAgent(false),
                PostDataCollection = GetAccountsData(authorizationCode),
                ContentType = "application/x-www-form-urlencoded",
            };

            // Returns at once; the tokens are stored only when OnAuthenticateComplete parses the
            // response.
            WebRequestHelper.BeginGetResponse(request, OnAuthenticateComplete, result);
            return result;
        }

        /// <summary>
        /// Marks the completion of an asynchronous authentication task
        /// </summary>
        /// <param name="asyncResult">The instance that represents the result from a <c>BeginAuthenticate</c></param>
        public void EndAuthenticate(IAsyncResult asyncResult)
        {
            // Casts back to the AsyncOperation created by BeginAuthenticate; any other
            // IAsyncResult type throws InvalidCastException.
            var result = (AsyncOperation)asyncResult;
            result.End();
        }

        /// <summary>
        /// Synchronously retrieves all photo albums from a Picasa Web account
        /// </summary>
        /// <returns>A list of <c>PicasaWebAlbum</c> objects</returns>
        public List<PicasaWebAlbum> RetrieveAlbums()
        {
            // Makes one attempt. On a WebException that is an authorization failure, it does one
            // synchronous token refresh and one retry.
            try
            {
                return OnRetrieveAlbums();
            }
            catch (WebException ex)
            {
                try
                {
                    // Any exception from checking the error body, from the refresh, or from the
                    // retry is wrapped instead of the first WebException.
                    if (IsInvalidAuthorization(ex))
                    {
                        RefreshAuthorization();
                        return OnRetrieveAlbums();
                    }
                }
                catch (Exception newEx)
                {
                    throw new PicasaWebClientException(XmlContent.Error, newEx);
                }

                // Reached for WebExceptions that are not authorization failures; the original
                // exception is wrapped.
                throw new PicasaWebClientException(XmlContent.Error, ex);
            }
            catch (Exception ex)
            {
                // Other failures are wrapped once more, including the PicasaWebClientException
                // that OnRetrieveAlbums throws for a non-success status.
                throw new PicasaWebClientException(XmlContent.Error, ex);
            }
        }

        /// <summary>
        /// Initiates an asynchronous operation to retrieve all photo albums from a Picasa Web account
        /// </summary>
        /// <param name="callback">A user callback to invoke when the request is made</param>
        /// <param name="state">A user state to pass into the callback method</param>
        public IAsyncResult BeginRetrieveAlbums(AsyncCallback callback, object state)
        {
            // Passing null makes OnRetrieveAlbums create a fresh AsyncResult. OnRefreshComplete
            // passes an existing one only when it replays after a refresh.
            return OnRetrieveAlbums(null, callback, state);
        }

        /// <summary>
        /// Marks the completion of an asynchronous retrieval task
        /// </summary>
        /// <param name="asyncResult">The instance that represents the result from a <c>BeginRetrieveAlbums</c></param>
        public List<PicasaWebAlbum> EndRetrieveAlbums(IAsyncResult asyncResult)
        {
            // Casts back to the AsyncResult that OnAlbumRetrieveResponse completes with the parsed
            // album list or fails with an exception.
            var result = (AsyncResult<List<PicasaWebAlbum>>)asyncResult;
            return result.GetResult();
        }

        /// <summary>
        /// Synchronously retrieves a photo corresponding to the specified album URL and photo index
        /// </summary>
        public PicasaWebPhoto RetrievePhoto(string albumUrl, int photoIndex)
        {
            try
            {
                // Asks for an Atom feed (v=2, alt=atom) of the given album, with q set to the
                // URL-encoded XmlContent.Empty.
                string url = string.Format(
                    "{0}?v=2&alt=atom&q={1}&scmd=empty&strpl=1&thumbsize=200u",
                    albumUrl,
                    HttpUtility.UrlEncode(XmlContent.Empty));

                var request = new HttpRequestSettings(RequestType.Get, new Uri(url))
                {
                    UserAgent = GetUserAgent(true),
                    HeadersCollection = GetAuthorizationHeader(),
                    UseCompression = true,
                };

                // Unlike album retrieval, this path has no refresh-and-retry on authorization
                // failure.
                using (HttpWebResponse response = WebRequestHelper.GetResponse(request))
                {
                    // ParsePhotoXml can return null, for example when the index is past the last
                    // entry; that null is returned to the caller rather than thrown.
                    if (GetResponseType(response) == StatusCategory.Success)
                        return ParsePhotoXml(GetResponseString(response), photoIndex);
                }

                // A non-success status ends here, but the catch below wraps this exception again,
                // so the caller gets a PicasaWebClientException whose inner exception is another
                // one.
                throw new PicasaWebClientException(XmlContent.ErrorUnavailable);
            }
            catch (Exception ex)
            {
                throw new PicasaWebClientException(XmlContent.ErrorUnavailable, ex);
            }
        }

        /// <summary>
        /// Synchronously downloads a photo from the specified URL
        /// </summary>
        public static byte[] DownloadPhoto(string photoUrl)
        {
            // Sends no authorization header or user agent. Exceptions from the request itself
            // propagate unwrapped.
            byte[] bytes = null;
            var request = new HttpRequestSettings(RequestType.Get, new Uri(photoUrl));

            using (HttpWebResponse response = WebRequestHelper.GetResponse(request))
            {
                if (GetResponseType(response) == StatusCategory.Success)
                {
                    // A 1024-byte buffer copies the response in chunks until Read returns 0. For a
                    // 2500-byte photo, reads might return 1024, 1024, 452 and then 0.
                    bytes = new byte[1024];

                    using (var memoryStream = new System.IO.MemoryStream())
                    using (System.IO.Stream stream = response.GetResponseStream())
                    {
                        int numBytes = stream.Read(bytes, 0, bytes.Length);
                        while (numBytes > 0)
                        {
                            memoryStream.Write(bytes, 0, numBytes);
                            numBytes = stream.Read(bytes, 0, bytes.Length);
                        }

                        // Returns the whole body gathered in the memory stream.
                        return memoryStream.ToArray();
                    }
                }
            }

            // Reached only when the status was not in the 2xx range.
            return null;
        }

        /// <summary>
        /// Initiates an asynchronous operation to delete a photo from a Picasa Web account
        /// </summary>
        /// <param name="url">The URL corresponding to the photo</param>
        /// <param name="callback">A user callback to invoke when the request is made</param>
        /// <param name="state">A user state to pass into the callback method</param>
        public IAsyncResult BeginDeletePhoto(string url, AsyncCallback callback, object state)
        {
            // Null asks OnDeletePhoto for a fresh AsyncOperation; OnRefreshComplete passes an
            // existing one only when it replays.
            return OnDeletePhoto(url, null, callback, state);
        }

        /// <summary>
        /// Marks the completion of an asynchronous deletion task
        /// </summary>
        /// <param name="asyncResult">The instance that represents the result from a <c>BeginDeletePhoto</c></param>
        public void EndDeletePhoto(IAsyncResult asyncResult)
        {
            // Casts back to the AsyncOperation that OnDeleteComplete finishes or fails.
            var result = (AsyncOperation)asyncResult;
            result.End();
        }

        /// <summary>
        /// Gets or sets the OAuth 2.0 access token
        /// </summary>
        public string AccessToken
        {
            // Setting this lets a caller restore saved tokens without going through
            // BeginAuthenticate.
            get { return _accessToken; }
            set { _accessToken = value; }
        }

        /// <summary>
        /// Gets or sets the OAuth 2.0 refresh token
        /// </summary>
        public string RefreshToken
        {
            get { return _refreshToken; }
            set { _refreshToken = value; }
        }

        /// <summary>
        /// Posts a refresh_token grant and parses only a new access token. It throws
        /// ErrorFailRefresh when the status is not 2xx or the access-token marker is missing.
        /// Exceptions from the request propagate, and RetrieveAlbums wraps them.
        /// </summary>
        private void RefreshAuthorization()
        {
            var request = new HttpRequestSettings(
                RequestType.Post, new Uri(GoogleAccountsUrl + "/o/oauth2/token"))
            {
                UserAgent = GetUserAgent(false),
                PostDataCollection = GetRefreshData(),
                ContentType = "application/x-www-form-urlencoded",
            };

            using (HttpWebResponse response = WebRequestHelper.GetResponse(request))
            {
                if (GetResponseType(response) == StatusCategory.Success &&
                    ParseAccountJson(GetResponseString(response), false)
                    ) return;
            }

            throw new PicasaWebClientException(XmlContent.ErrorFailRefresh);
        }

        /// <summary>
        /// Async counterpart of RefreshAuthorization. The callers pass the pending operation's
        /// state as state, so OnRefreshComplete can find that operation again and resume it.
        /// </summary>
        private IAsyncResult BeginRefreshAuthorization(AsyncCallback callback, object state)
        {
            var result = new AsyncOperation(callback, state);
            var request = new HttpRequestSettings(
                RequestType.Post, new System.Uri(GoogleAccountsUrl + "/o/oauth2/token"))
            {
                UserAgent = GetUserAgent(false),
                PostDataCollection = GetRefreshData(),
                ContentType = "application/x-www-form-urlencoded",
            };

            WebRequestHelper.BeginGetResponse(request, OnRefreshAuthorizationComplete, result);
            return result;
        }

        /// <summary>
        /// OnRefreshComplete calls this inside try/catch and treats any exception as a failed
        /// refresh.
        /// </summary>
        private void EndRefreshAuthorization(IAsyncResult asyncResult)
        {
            var result = (AsyncOperation)asyncResult;
            result.End();
        }

        /// <summary>
        /// Serves both the first request and the replay. On a replay the existing result, with
        /// IsRetried already set, is reused so the caller's IAsyncResult is completed only once;
        /// the header is rebuilt from the current AccessToken.
        /// </summary>
        private IAsyncResult OnRetrieveAlbums(AsyncResult<List<PicasaWebAlbum>> result, AsyncCallback userCallback, object userState)
        {
            if (result == null)
                result = new AsyncResult<List<PicasaWebAlbum>>(userCallback, userState);

            var request = new HttpRequestSettings(RequestType.Get, GetAlbumsUrl())
            {
                UserAgent = GetUserAgent(true),
                HeadersCollection = GetAuthorizationHeader(),
                UseCompression = true,
            };

            // OnAlbumRetrieveResponse receives result as its state.
            WebRequestHelper.BeginGetResponse(request, OnAlbumRetrieveResponse, result);

            return result;
        }

        /// <summary>
        /// Mirrors OnRetrieveAlbums for deletion: the first call creates the AsyncOperation and a
        /// replay reuses it.
        /// </summary>
        private IAsyncResult OnDeletePhoto(string url, AsyncOperation result, AsyncCallback userCallback, object userState)
        {
            if (result == null)
                result = new AsyncOperation(userCallback, userState);

            var request = new HttpRequestSettings(RequestType.Delete, new Uri(url))
            {
                UserAgent = GetUserAgent(false),
                HeadersCollection = GetDeleteAuthorizationHeader(),
            };

            // The URL travels with the result in the state because a replay after a refresh has to
            // rebuild the request from it.
            WebRequestHelper.BeginGetResponse(request, OnDeleteComplete, new KeyValuePair<AsyncOperation, string>(result, url));
            return result;
        }

        /// <summary>
        /// Success requires a 2xx status and both the access and refresh tokens. Every other
        /// outcome fails the operation with ErrorFailAuthenticate, wrapping the exception if one
        /// was thrown. The finally block disposes the response on every path.
        /// </summary>
        private void OnAuthenticateComplete(IAsyncResult asyncResult)
        {
            HttpWebResponse response = null;

            var result = (AsyncOperation)asyncResult.AsyncState;
            try
            {
                response = WebRequestHelper.GetResponse(asyncResult);

                if (GetResponseType(response) == StatusCategory.Success &&
                    ParseAccountJson(GetResponseString(response), true)
                    )
                {
                    result.End(false);
                    return;
                }
            }
            catch (Exception ex)
            {
                result.SetDone(
                    new PicasaWebClientException(XmlContent.ErrorFailAuthenticate, ex), false);
                return;
            }
            finally
            {
                if (response != null)
                    response.Dispose();
            }

            // Reached for a non-2xx status or a missing token marker, with no exception to wrap.
            result.SetDone(
                new PicasaWebClientException(XmlContent.ErrorFailAuthenticate), false);
        }

        /// <summary>
        /// Same shape as OnAuthenticateComplete, but only an access token is required, and failures
        /// use ErrorFailRefresh.
        /// </summary>
        private void OnRefreshAuthorizationComplete(IAsyncResult asyncResult)
        {
            HttpWebResponse response = null;

            var result = (AsyncOperation)asyncResult.AsyncState;
            try
            {
                response = WebRequestHelper.GetResponse(asyncResult);

                if (GetResponseType(response) == StatusCategory.Success &&
                    ParseAccountJson(GetResponseString(response), false)
                    )
                {
                    result.End(false);
                    return;
                }
            }
            catch (Exception ex)
            {
                result.SetDone(
                    new PicasaWebClientException(XmlContent.ErrorFailRefresh, ex), false);
                return;
            }
            finally
            {
                if (response != null)
                    response.Dispose();
            }

            result.SetDone(
                new PicasaWebClientException(XmlContent.ErrorFailRefresh), false);
        }

        /// <summary>
        /// Completes the album operation from the parsed feed, or starts a single refresh on an
        /// authorization error, or fails the operation with XmlContent.Error.
        /// </summary>
        private void OnAlbumRetrieveResponse(IAsyncResult asyncResult)
        {
            HttpWebResponse response = null;

            var result = (AsyncResult<List<PicasaWebAlbum>>)asyncResult.AsyncState;
            try
            {
                response = WebRequestHelper.GetResponse(asyncResult);

                if (GetResponseType(response) == StatusCategory.Success)
                {
                    result.Complete(
                        ParseAlbumsXml(GetResponseString(response)), false);
                    return;
                }
            }
            catch (WebException ex)
            {
                try
                {
                    // IsRetried allows at most one refresh per operation, so a second
                    // authorization failure after the replay falls through to failure.
                    if (IsInvalidAuthorization(ex) && !result.IsRetried)
                    {
                        result.IsRetried = true;
                        // Returning here leaves result pending; OnRefreshComplete later replays it
                        // or fails it.
                        BeginRefreshAuthorization(new AsyncCallback(OnRefreshComplete), result);
                        return;
                    }
                }
                catch
                {
                }

                // Reached when the error is not an authorization failure, the retry was already
                // used, or checking or starting the refresh threw; the original WebException is
                // reported.
                result.SetDone(
                    new PicasaWebClientException(XmlContent.Error, ex), false);
                return;
            }
            catch (Exception ex)
            {
                result.SetDone(
                    new PicasaWebClientException(XmlContent.Error, ex), false);
                return;
            }
            finally
            {
                if (response != null)
                    response.Dispose();
            }

            // Reached for a non-2xx status that arrived without an exception.
            result.SetDone(
                new PicasaWebClientException(XmlContent.Error), false);
        }

        /// <summary>
        /// Mirrors OnAlbumRetrieveResponse for deletion, with ErrorDeletePhoto as the failure
        /// message.
        /// </summary>
        private void OnDeleteComplete(IAsyncResult asyncResult)
        {
            HttpWebResponse response = null;

            var state = (KeyValuePair<AsyncOperation, string>)asyncResult.AsyncState;
            var result = state.Key;
            try
            {
                response = WebRequestHelper.GetResponse(asyncResult);

                if (GetResponseType(response) == StatusCategory.Success)
                {
                    result.End(false);
                    return;
                }
            }
            catch (WebException ex)
            {
                try
                {
                    if (IsInvalidAuthorization(ex) && !result.IsRetried)
                    {
                        result.IsRetried = true;
                        // The whole pair is passed so that the URL is still there for the replay.
                        BeginRefreshAuthorization(new AsyncCallback(OnRefreshComplete), state);
                        return;
                    }
                }
                catch
                {
                }

                result.SetDone(
                    new PicasaWebClientException(XmlContent.ErrorDeletePhoto, ex), false);
                return;
            }
            catch (Exception ex)
            {
                result.SetDone(
                    new PicasaWebClientException(XmlContent.ErrorDeletePhoto, ex), false);
                return;
            }
            finally
            {
                if (response != null)
                    response.Dispose();
            }

            result.SetDone(
                new PicasaWebClientException(XmlContent.ErrorDeletePhoto), false);
        }

        /// <summary>
        /// Chooses the resume path by the state's type. An album AsyncResult leads to the album
        /// replay; any other state is taken to be the pair passed by OnDeleteComplete.
        /// </summary>
        private void OnRefreshComplete(IAsyncResult asyncResult)
        {
            Exception refreshEx = null;

            try
            {
                // The exception is captured, not rethrown, because this callback still has to
                // finish the pending operation one way or the other.
                EndRefreshAuthorization(asyncResult);
            }
            catch (Exception ex)
            {
                refreshEx = ex;
            }

            if (asyncResult.AsyncState is AsyncResult<List<PicasaWebAlbum>>)
            {
                var result = (AsyncResult<List<PicasaWebAlbum>>)asyncResult.AsyncState;
                if (refreshEx == null)
                {
                    // Null callback and state are enough because the existing result already holds
                    // the user's callback and state.
                    OnRetrieveAlbums(result, null, null);
                }
                else
                {
                    result.SetDone(
                        new PicasaWebClientException(XmlContent.Error, refreshEx), false);
                }
            }
            else
            {
                var state = (KeyValuePair<AsyncOperation, string>)asyncResult.AsyncState;
                var result = state.Key;
                if (refreshEx == null)
                {
                    // Replays the delete for the stored URL with the new access token.
                    OnDeletePhoto(state.Value, result, null, null);
                }
                else
                {
                    result.SetDone(
                        new PicasaWebClientException(XmlContent.ErrorDeletePhoto, refreshEx), false);
                }
            }
        }

        /// <summary>
        /// Finds each token by searching for the marker text rather than parsing JSON. Returns
        /// false for a null or empty response, a missing access marker, or, when a refresh token is
        /// required, a missing refresh marker. AccessToken is assigned before the refresh check, so
        /// even a false return can already have replaced it.
        /// </summary>
        private bool ParseAccountJson(string response, bool shouldGetRefreshToken)
        {
            if (string.IsNullOrEmpty(response))
                return false;
            
            int findIndex = response.IndexOf(XmlContent.AccessToken);
            if (findIndex == -1)
                return false;

            // If the text after the marker is `: "abc",`, FindToken skips `: ` up to the quote and
            // returns abc.
            AccessToken = FindToken(response, findIndex + XmlContent.AccessToken.Length);

            if (!shouldGetRefreshToken)
                return true;

            findIndex = response.IndexOf(XmlContent.RefreshToken);
            if (findIndex == -1)
                return false;

            RefreshToken = FindToken(response, findIndex + XmlContent.RefreshToken.Length);

            return true;
        }

        /// <summary>
        /// Moves forward to the first double quote at or after index, then returns the text up to
        /// the next quote, or null if there is none. Escaped quotes inside the value are not
        /// treated specially.
        /// </summary>
        private static string FindToken(string response, int index)
        {
            while (response[index] != '"' && index < response.Length)
                index++;

            int secondQuotesIndex = response.IndexOf('"', index + 1);
            if (secondQuotesIndex == -1)
                return null;
            
            return response.Substring(index + 1, secondQuotesIndex - index - 1);
        }

        /// <summary>
        /// Form fields for the authorization_code grant; the redirect URI is included alongside the
        /// code.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection GetAccountsData(string authorizationCode)
        {
            var data = new System.Collections.Specialized.NameValueCollection();

            data.Add("client_id", _clientId);
            data.Add("client_secret", _clientSecret);
            data.Add("code", authorizationCode);
            data.Add("redirect_uri", _redirectUri);
            data.Add("grant_type", "authorization_code");

            return data;
        }

        /// <summary>
        /// Built for each data-API request. If AccessToken is null, the value sent is just "Bearer
        /// ".
        /// </summary>
        private System.Collections.Specialized.NameValueCollection GetAuthorizationHeader()
        {
            var header = new System.Collections.Specialized.NameValueCollection();

            header.Add("GData-Version", "3.0");
            header.Add("Authorization", string.Format("Bearer {0}", AccessToken));

            return header;
        }

        /// <summary>
        /// Form fields for the refresh_token grant, sending the current RefreshToken.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection GetRefreshData()
        {
            var data = new System.Collections.Specialized.NameValueCollection();

            data.Add("client_id", _clientId);
            data.Add("client_secret", _clientSecret);
            data.Add("refresh_token", RefreshToken);
            data.Add("grant_type", "refresh_token");

            return data;
        }
        
        /// <summary>
        /// Adds If-Match: * to the normal headers; under HTTP that matches any current version of
        /// the entry.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection GetDeleteAuthorizationHeader()
        {
            var header = GetAuthorizationHeader();

            header.Add("If-Match", "*");

            return header;
        }

        #region Helper Methods

        /// <summary>
        /// Groups the status code by its hundreds: 204 gives Success, 304 gives Redirection, and
        /// anything outside 100–599 gives Other. Callers check only for Success.
        /// </summary>
        private static StatusCategory GetResponseType(HttpWebResponse response)
        {
            int statusCode = (int)response.StatusCode;

            if (statusCode >= 100 && statusCode <= 199)
                return StatusCategory.Informational;

            if (statusCode >= 200 && statusCode <= 299)
                return StatusCategory.Success;

            if (statusCode >= 300 && statusCode <= 399)
                return StatusCategory.Redirection;

            if (statusCode >= 400 && statusCode <= 499)
                return StatusCategory.ClientError;

            if (statusCode >= 500 && statusCode <= 599)
                return StatusCategory.ServerError;

            return StatusCategory.Other;
        }

        /// <summary>
        /// Reads the whole body as UTF-8 whatever charset the response declares. Disposing the
        /// reader also closes the stream, so a response can be read this way only once.
        /// </summary>
        private static string GetResponseString(HttpWebResponse response)
        {
            using (var stream = response.GetResponseStream())
            using (var reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Checks first whether the error body equals XmlContent.ErrorInvalidAuthorization, then
        /// whether the status is 401 or 403. When the WebException has no response, this throws;
        /// every caller catches that.
        /// </summary>
        private static bool IsInvalidAuthorization(WebException webException)
        {
            var response = (HttpWebResponse)webException.Response;

            if (GetResponseString(response) == XmlContent.ErrorInvalidAuthorization)
                return true;

            return
                response.StatusCode == HttpStatusCode.Unauthorized ||
                response.StatusCode == HttpStatusCode.Forbidden;
        }

        /// <summary>
        /// Synchronous twin of the async album request, with the same headers and compression.
        /// </summary>
        private List<PicasaWebAlbum> OnRetrieveAlbums()
        {
            var request = new HttpRequestSettings(RequestType.Get, GetAlbumsUrl())
            {
                UserAgent = GetUserAgent(true),
                HeadersCollection = GetAuthorizationHeader(),
                UseCompression = true,
            };

            using (HttpWebResponse response = WebRequestHelper.GetResponse(request))
            {
                if (GetResponseType(response) == StatusCategory.Success)
                    return ParseAlbumsXml(GetResponseString(response));

                throw new PicasaWebClientException(XmlContent.Error);
            }
        }

        /// <summary>
        /// Each entry element becomes an album built from its title, first link's href, id, and
        /// gphoto:numphotos parsed as an int. A missing child or a non-numeric count throws, and
        /// callers wrap that. With XmlResolver set to null, no external resources are resolved.
        /// </summary>
        private static List<PicasaWebAlbum> ParseAlbumsXml(string xmlResponse)
        {
            var xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xmlResponse);

            System.Xml.XmlNodeList entries = xmlDocument.GetElementsByTagName("entry");

            var albums = new List<PicasaWebAlbum>();

            foreach (System.Xml.XmlNode node in entries)
            {
                albums.Add(new PicasaWebAlbum(
                    /* Title */ node["title"].InnerText,
                    /* Link  */ node["link"].Attributes["href"].Value,
                    /* ID */    node["id"].InnerText,
                    /* Pics */  int.Parse(node["gphoto:numphotos"].InnerText)
                ));
            }

            return albums;
        }

        /// <summary>
        /// Reads the album id from a gphoto:id child of the document's last node. It then takes the
        /// zero-based photoIndex-th entry, so 2 picks the third. Returns null when there is no
        /// album id, the index is past the last entry, or the chosen entry lacks a photo id or
        /// content URL; the title may be null.
        /// </summary>
        private static PicasaWebPhoto ParsePhotoXml(string xmlResponse, int photoIndex)
        {
            var xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xmlResponse);

            string albumId = null;
            foreach (System.Xml.XmlNode node in xmlDocument.LastChild.ChildNodes)
            {
                if (node.Name != "gphoto:id")
                    continue;

                albumId = node.InnerText;
                break;
            }

            if (string.IsNullOrEmpty(albumId))
                return null;

            int index = 0;

            foreach (System.Xml.XmlNode entry in xmlDocument.GetElementsByTagName("entry"))
            {
                // Post-increment compares the index before advancing it, so entry 0 matches
                // photoIndex 0.
                if (index++ != photoIndex)
                    continue;

                string photoId = null;
                string title = null;
                string url = null;

                foreach (System.Xml.XmlNode child in entry.ChildNodes)
                {
                    if (child.Name == "gphoto:id")
                        photoId = child.InnerText;
                    else if (child.Name == "media:group")
                    {
                        foreach (System.Xml.XmlNode mediaChild in child.ChildNodes)
                        {
                            if (mediaChild.Name == "media:title")
                                title = mediaChild.InnerText;
                            else if (mediaChild.Name == "media:content")
                                url = mediaChild.Attributes["url"].Value;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(photoId) && !string.IsNullOrEmpty(url))
                    return new PicasaWebPhoto(title, url, string.Format(
                        PicasaWebUrl + "/data/media/api/user/{0}/albumid/{1}", albumId, photoId));

                return null;
            }

            return null;
        }

        /// <summary>
        /// isService is true for data-API reads and false for token requests and deletes.
        /// </summary>
        private string GetUserAgent(bool isService)
        {
            string userAgent = _applicationName;

            if (isService)
                userAgent = string.Format("{0} GData-C#-1.0", userAgent);

            return userAgent;
        }

        /// <summary>
        /// Gets the base URL of the OAuth 2.0 server, the <c>GoogleAccountsUrl</c> application setting
        /// </summary>
        public static string GoogleAccountsUrl
        {
            // An AppSettings entry overrides the default accounts host.
            get { return System.Configuration.ConfigurationManager.AppSettings["GoogleAccountsUrl"] ?? "https://accounts.google.com"; }
        }

        private static string PicasaWebUrl
        {
            // An AppSettings entry overrides the default Picasa Web host.
            get { return System.Configuration.ConfigurationManager.AppSettings["PicasaWebUrl"] ?? "https://picasaweb.google.com"; }
        }

        private static Uri GetAlbumsUrl()
        {
            // Album feed for the signed-in user ("default"), capped at 150 results; UrlEncode
            // turns the comma in kind into %2c.
            string url = string.Format(
                "{0}/user/default?v=2&max-results=150&alt=atom&suggestedvisibility=public&kind={1}",
                    /* base */     PicasaWebUrl + "/data/feed/api",
                    /* kind */     HttpUtility.UrlEncode("album,photo"));

            return new Uri(url);
        }

        #endregion
    }
}
