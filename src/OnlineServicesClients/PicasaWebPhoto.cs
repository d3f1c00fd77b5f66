namespace OnlineServicesClients
{
    /// <summary>
    /// Represents information about a Picasa Web photo
    /// </summary>
    public sealed class PicasaWebPhoto
    {
        /// <summary>
        /// These fields are readonly and set only in the constructor, so an instance never changes
        /// after it is created.
        /// </summary>
        private readonly string _title;
        private readonly string _url;
        private readonly string _editUrl;

        /// <summary>
        /// Initializes the <c>PicasaWebPhoto</c> class using a photo name, URL information, and metadata information.
        /// </summary>
        /// <param name="title">The name of the photo</param>
        /// <param name="editUrl">The URL to edit the photo</param>
        public PicasaWebPhoto(string title, string url, string editUrl)
        {
            // Arguments are stored as given with no checks, so a null or empty value passes
            // straight through to the matching property.
            _title = title;
            _url = url;
            _editUrl = editUrl;
        }

        /// <summary>
        /// Gets the name of the photo
        /// </summary>
        public string Title
        {
            get { return _title; }
        }

        /// <summary>
        /// Gets the URL to the photo
        /// </summary>
        public string Url
        {
            get { return _url; }
        }

        /// <summary>
        /// Gets the URL to edit the photo
        /// </summary>
        public string EditUrl
        {
            get { return _editUrl; }
        }
    }
}
