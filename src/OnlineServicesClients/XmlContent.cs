namespace OnlineServicesClients
{
    /// <summary>
    /// Text that <c>PicasaWebClient</c> looks for in the responses, and the messages of its errors
    /// </summary>
    public static class XmlContent
    {
        /// <summary>
        /// The double quotes are part of the text, so a search matches the quoted key name rather
        /// than the same bare word elsewhere.
        /// </summary>
        public const string AccessToken = "\"access_token\"";
        public const string RefreshToken = "\"refresh_token\"";
        public const string Empty = "";

        /// <summary>
        /// The body of a 401 answer to a request made with an invalid or expired token
        /// </summary>
        public const string ErrorInvalidAuthorization = "Token invalid - Invalid token: Token not found";

        /// <summary>
        /// Error messages shown to the user; each names the Picasa Web step that failed.
        /// </summary>
        public const string Error = "The Picasa Web albums could not be retrieved.";
        public const string ErrorUnavailable = "The Picasa Web photo is unavailable.";
        public const string ErrorFailRefresh = "The Picasa Web authorization could not be refreshed.";
        public const string ErrorFailAuthenticate = "The Picasa Web authentication failed.";
        public const string ErrorDeletePhoto = "The Picasa Web photo could not be deleted.";
    }
}
