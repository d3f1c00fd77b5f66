using System;



/// <summary>
/// ListBox Item represents an online photo album
/// </summary>
internal sealed class AlbumItem
{
	private readonly String _text;
	private readonly String _url;
	private readonly String _description;



	/// <summary>
	/// Constructor. Creates an Item.
	/// </summary>
	/// <param name="data">The data associated w/ the item</param>
	public AlbumItem(OnlineServicesClients.PicasaWebAlbum data)
	{
		// The template gets the title as {0}, the photo count as text as {1} and the service name
		// as {2}; ToString returns this text, so the ListBox shows it.
		_text = String.Format(

			WallpapersSettings.Properties.Resources.AlbumItemTextTemplate,

			data.Title,
			(data.PhotosNumber).ToString(),
			LocalizedStrings.PhotoSharingKindName);

		_url = data.Url;
		_description = data.Description;
	}


	/// <summary>
	/// Returns the string of the data
	/// </summary>
	public override String ToString()
	{
		return _text;
	}


	/// <summary>
	/// Returns the URL of the album
	/// </summary>
	public String Url
	{
		get { return _url; }
	}
}
