/*
 * Immutable value object for one photo album, holding its title, URL, description and photo count,
 * all fixed in the constructor and exposed through read-only properties.
 */
namespace OnlineServicesClients
{
    public sealed class PicasaWebAlbum
    {
        private readonly string _title;
        private readonly string _url;
        private readonly string _description;

        /// <summary>
        /// Taken as given by the caller; no range check is applied.
        /// </summary>
        private readonly int _photosNumber;

        public PicasaWebAlbum(string title, string url, string description, int photosNumber)
        {
            _title = title;
            _url = url;
            _description = description;
            _photosNumber = photosNumber;
        }

        public string Title
        {
            get { return _title; }
        }

        public string Url
        {
            get { return _url; }
        }

        public string Description
        {
            get { return _description; }
        }

        public int PhotosNumber
        {
            get { return _photosNumber; }
        }
    }
}
