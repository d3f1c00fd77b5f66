/*
 * Main settings window. It loads the saved Configuration from an XML file, mirrors it in the
 * controls, and writes it back on Save, after wallpaper changes and after online sign-in steps. A
 * one-second timer counts up to the checking interval, compares the time with the next change
 * time, and then hands a new WallpaperRotator to a delegate that runs off the user-interface
 * thread. Online calls follow a Begin/End pattern in which PostToSyncContext and
 * OnUserInterfaceThread carry each completion back to the starting thread. A BackgroundWorker asks
 * the licensing service about the license and fills the license labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using OnlineServicesClients;
using Serialization;
using WallpapersSettings.LicensingService;



public    sealed partial    class WallpaperForm : Form
{
	private sealed class AsyncCallState
	{
		public WallpaperForm owner;
		public IAsyncResult asyncResult;
	}



	private sealed class PathState
	{
		public String path;
	}



	/// <summary>
	/// Pairs a completion callback with the synchronization context that was current when the call
	/// began. It travels as the AsyncState of each Begin call, so PostToSyncContext can find both.
	/// </summary>
	private sealed class CallbackState
	{
		public SynchronizationContext syncContext;
		public AsyncCallback callback;
	}



	private delegate Boolean ValidateHandler(

		Boolean async);



	private delegate void ApplyHandler(

		Boolean async);



	private delegate Boolean CheckHandler();



	/// <summary>
	/// _checkingInterval counts one-second ticks. _hour and _minute hold the edited change time,
	/// which GetNextChangeTime uses directly and saveButton_Click copies into the configuration.
	/// </summary>
	private Double _checkingInterval;
	private Int32 _hour, _minute;
	/// <summary>
	/// Counts ticks since the last time check and is reset to 0 at each check.
	/// </summary>
	private Int32 _ticksCounter;
	private Boolean _appEnabled;
	private Boolean _availablePhotosOnly;
	private Boolean _isPaid;
	private String _localFilePath;
	private String _localFolderPath;
	private String _onlineStockPhotosTag;
	private String _paymentUrl;
	private String _trialWord;
	private String _networkServiceAccount;
	private String _systemAccount;
	private String _applicationPath;
	private String _expirationDateText;
	private String _helpUrl;
	private String _appVersion;
	private WallpaperRotator _wallpaperRotator;
	private IContainer _components;

	private FolderBrowserDialog
		_photosFolderBrowserDialog;

	private Button
		_explorePhotosFolderButton;

	private Button
		_deleteButton;

	private Button
		_saveButton;

	private Button
		_resetButton;

	private TextBox
		_photosFolderTextBox;

	private Label
		_photosFolderLabel;

	private LinkLabel
		_buyLinkLabel;

	private ToolTip
		_toolTip;

	private LinkLabel
		_activateWebSharingLinkLabel;

	private BackgroundWorker _probeLicenseWorker;

	private GroupBox
		_timeGroupBox;

	private Button
		_minuteDownButton;

	private Button
		_minuteUpButton;

	private Button
		_hourDownButton;

	private CheckBox
		_setWallpapersAfterWakingUpCheckBox;

	private TabControl
		_tabControl;

	private TabPage
		_filesAndFoldersTabPage;

	private TabPage
		_picasaWebAlbumsTabPage;

	private GroupBox _licenseGroupBox;
	private Label _expirationDateEndLabel;
	private Label _expirationDateStartLabel;
	private Label _paidStatusEndLabel;
	private Label _paidStatusStartLabel;
	private Label _purchasingUrlEndLabel;
	private Label _purchasingUrlStartLabel;

	private GroupBox
		_desktopWallpapersSourceKindGroupBox;

	private RadioButton
		_myExamplesPhotosRadioButton;

	private RadioButton
		_myExamplesOnlyPhotosRadioButton;

	private RadioButton
		_sePhotosRadioButton;

	private RadioButton
		_myExamplesAndSePhotosRadioButton;

	private RadioButton
		_myExamplesOrSePhotosRadioButton;

	private CheckBox
		_availablePhotosOnlyCheckBox;

	private GroupBox
		_photosOnlineSharingGroupBox;

	private CheckBox
		_providePhotosOnlineCheckBox;

	private Button
		_activateWebSharingButton;

	private GroupBox
		_picasaWebAlbumsManagingGroupBox;

	private RadioButton
		_desktopPicasaWebAlbumsRadioButton;

	private RadioButton _allPicasaWebAlbumsRadioButton;
	private CheckedListBox _checkedListBox;
	private ContextMenuStrip _contextMenu;
	private ToolStripMenuItem _helpMenuItem;

	private RadioButton
		_myPicasaWebAlbumsRadioButton;

	private Button _resolutionAssistantButton;
	private Button _ignoreListButton;
	private Button _wallpapersAssistantButton;
	private Button _albumAssistantButton;
	private Button _applyButton;

	private RadioButton
		_desktopPhotosOnlyRadioButton;

	private Button _closeButton;

	/// <summary>
	/// ReadSettings replaces this object when a settings file exists, so the empty lists the
	/// constructor sets are kept only when no file is found.
	/// </summary>
	private Configuration _configuration =
		new Configuration();

	private readonly System.Windows.Forms.Timer _checkingTimer =
		new System.Windows.Forms.Timer();

	private LicensingServiceSoapClient
		_licensingService =
		new LicensingServiceSoapClient();



	private readonly PicasaWebClient
		_picasaWebClient =
		new PicasaWebClient(

			"YOUR_GOOGLE_APP_NAME",

			"YOUR_GOOGLE_CLIENT_ID",
			"YOUR_GOOGLE_CLIENT_SECRET",
			"YOUR_GOOGLE_DEVELOPER_KEY");



	private readonly ToolTip _pictureBoxToolTip =
		new ToolTip();



	/// <summary>
	/// The order matters here. InitializeControls sets the language and _appVersion before Text
	/// uses it, and ReadSettings loads the access token before LoadPhotos checks it.
	/// </summary>
	public WallpaperForm()
	{
		InitializeComponent();

		InitializeControls();



		_buyLinkLabel.Text = null;



		// Empty lists let the ItemCheck handler and the rotator use Contains, Add and Remove even
		// when no settings file exists.
		_configuration.IgnoreFilesList = new List<String>();
		_configuration.PicasaAlbums = new List<String>();



		Text = _appVersion;



		// One tick per second; checkingTimer_Tick turns this into a check every _checkingInterval
		// seconds.
		_checkingTimer.Interval =
			1000 * 1;

		_checkingTimer.Tick +=
			checkingTimer_Tick;



		this.ReadSettings();



		LoadPhotos();

		_helpMenuItem.Text = _helpUrl;
	}



	protected override void Dispose(Boolean disposing)
	{
		if (disposing)

			if (this._components != null)

				this._components.Dispose();



		base.Dispose(disposing);
	}



	private void InitializeControls()
	{
		// The culture is set before any LocalizedStrings value is read below, so all of them come
		// in the configured language.
		if (!String.IsNullOrEmpty(Configuration.Language))

			LocalizedStrings.Culture = new CultureInfo(Configuration.Language);



		_appVersion = String.Format("{0} {1}", Application.ProductName, Application.ProductVersion);
		_trialWord = LocalizedStrings.TrialWord;
		_paymentUrl = LocalizedStrings.PaymentUrl;
		_helpUrl = LocalizedStrings.HelpUrl;
		_expirationDateText = LocalizedStrings.ExpirationDateText;
		// The default of 5 ticks means a check every five seconds until the intervals dialog
		// changes it. This value is not stored in the configuration.
		_checkingInterval = 5;

		_toolTip.SetToolTip(_ignoreListButton, LocalizedStrings.IgnoreListToolTip);
		_toolTip.SetToolTip(_resolutionAssistantButton, LocalizedStrings.ResolutionAssistantToolTip);
		_toolTip.SetToolTip(_wallpapersAssistantButton, LocalizedStrings.WallpapersAssistantToolTip);
		_toolTip.SetToolTip(_albumAssistantButton, LocalizedStrings.AlbumAssistantToolTip);



		// The license probe starts during construction. Its results reach the labels only in
		// probeLicenseWorker_RunWorkerCompleted.
		_probeLicenseWorker.RunWorkerAsync();
	}



	private void ReadSettings()
	{
		// With no settings file, the current configuration is kept and only shown in the controls.
		if (File.Exists(Configuration.ConfigurationFile))
		{
			using (var stream = File.OpenRead(Configuration.ConfigurationFile))

				_configuration = (Configuration)new XmlSerializer(typeof(Configuration)).Deserialize(stream);

			// If deserialization leaves either list null, it is replaced by an empty list, because
			// later Contains and Add calls need one.
			_configuration.IgnoreFilesList = _configuration.IgnoreFilesList ?? new List<String>();
			_configuration.PicasaAlbums = _configuration.PicasaAlbums ?? new List<String>();
		}



		_photosFolderTextBox.Text = _configuration.Path;
		_setWallpapersAfterWakingUpCheckBox.Checked = _configuration.ChangeWhenPeriodStarts;
		_providePhotosOnlineCheckBox.Checked = _configuration.UsePicasaWeb;

		// During construction the album list is still empty, so OnAlbumsRetrieved sets these marks
		// once the albums arrive; a Reset reapplies them here.
		for (var index = 0; index < _checkedListBox.Items.Count; index++)

			_checkedListBox.SetItemChecked(index, _configuration.PicasaAlbums.Contains(

				((AlbumItem)_checkedListBox.Items[index]).Url));

		_picasaWebClient.AccessToken = _configuration.PicasaAccessToken;
		_picasaWebClient.RefreshToken = _configuration.PicasaRefreshToken;

		_hour = _configuration.Time.Hour;
		_minute = _configuration.Time.Minute;
		ShowTime();
		UpdateDeleteButton();



		// ReadSettings also runs on Reset; calling Start on a timer that is already running leaves
		// it running.
		_checkingTimer.Start();
	}



	private void WriteSettings()
	{
		// File.Create truncates any existing file, so the whole configuration is rewritten each
		// time.
		using (var stream = File.Create(Configuration.ConfigurationFile))

			new XmlSerializer(typeof(Configuration)).Serialize(stream, _configuration);
	}



	private void LoadPhotos(
		Boolean showError = false)
	{
		// No request is made without a stored access token; activateWebSharing_Click and
		// Authenticate store one.
		if (String.IsNullOrEmpty(_configuration.PicasaAccessToken))

			return;



		// The completion runs on the thread that called LoadPhotos. showError is captured so that
		// only loads the user started report failures.
		_picasaWebClient.BeginRetrieveAlbums(

			PostToSyncContext,
			OnUserInterfaceThread(asyncResult => OnAlbumsRetrieved(asyncResult, showError)));
	}



	private void OnAlbumsRetrieved(
		IAsyncResult asyncResult,
		Boolean showError)
	{
		List<PicasaWebAlbum> albums;

		try
		{
			albums = _picasaWebClient.EndRetrieveAlbums(asyncResult);
		}

		catch (Exception ex)
		{
			if (showError)

				MessageBox.Show(this, ex.Message, _appVersion);

			return;
		}



		// The list is rebuilt from scratch, and each new item is checked when its URL is in the
		// saved album list.
		_checkedListBox.Items.Clear();

		foreach (var album in albums)
		{
			var albumItem = new AlbumItem(album);

			_checkedListBox.SetItemChecked(

				_checkedListBox.Items.Add(albumItem),
				_configuration.PicasaAlbums.Contains(albumItem.Url));
		}



		// a refresh of the authorization gives a new access token
		if (_configuration.PicasaAccessToken != _picasaWebClient.AccessToken)
		{
			// Both tokens are copied and saved, so the refreshed token is used on the next start.
			KeepTokens();
			WriteSettings();
		}
	}



	private void KeepTokens()
	{
		_configuration.PicasaAccessToken = _picasaWebClient.AccessToken;
		_configuration.PicasaRefreshToken = _picasaWebClient.RefreshToken;
	}



	/// <summary>
	/// This must be called on the user-interface thread, because the callback later runs on the
	/// SynchronizationContext.Current captured here. On a thread without a context that value is
	/// null, and PostToSyncContext cannot post to it.
	/// </summary>
	private CallbackState OnUserInterfaceThread(
		AsyncCallback callback)
	{
		return new CallbackState
			{
				syncContext = SynchronizationContext.Current,
				callback = callback,
			};
	}



	/// <summary>
	/// Runs on whichever thread completes the call. It only posts the stored callback to the stored
	/// context, so form controls are touched only on their own thread.
	/// </summary>
	private static void PostToSyncContext(
		IAsyncResult asyncResult)
	{
		var callbackState = (CallbackState)asyncResult.AsyncState;

		callbackState.syncContext.Post(

			state => callbackState.callback(asyncResult),
			null);
	}



	private void checkingTimer_Tick(Object sender, EventArgs e)
	{
		// With _checkingInterval 5, ticks 1 to 4 return early; the fifth tick resets the counter
		// and checks the time.
		if (++_ticksCounter < _checkingInterval)

			return;

		_ticksCounter = 0;



		// Scheduled changes pass true, so they may wait for the network and show no message when
		// nothing is applied.
		if (DateTime.Now >= GetNextChangeTime())

			ApplyNextWallpaper(true);
	}



	/// <summary>
	/// Derives the next change from the last change time in _configuration.Time and the period. A
	/// weekly period with a last change at 09:30 gives 09:30 seven days later. With
	/// ChangeWhenPeriodStarts set, _hour 7 and _minute 0, it gives 07:00 on that later day.
	/// </summary>
	private DateTime GetNextChangeTime()
	{
		var lastChange = _configuration.Time;
		DateTime nextChange;

		switch ((ChangeInterval)_configuration.Period)
		{
			case ChangeInterval.Week:
				nextChange = lastChange.AddDays(7);
				break;

			case ChangeInterval.Month:
				nextChange = lastChange.AddMonths(1);
				break;

			case ChangeInterval.Startup:
				// once after the start: no change made since this program started
				return lastChange < Process.GetCurrentProcess().StartTime
					? lastChange
					: DateTime.MaxValue;

			// Years, months, then weeks and days are added in that order; CustomWeeks 1 with
			// CustomDays 2 adds 9 days.
			case ChangeInterval.Custom:
				nextChange = lastChange
					.AddYears(_configuration.CustomYears)
					.AddMonths(_configuration.CustomMonths)
					.AddDays(7 * _configuration.CustomWeeks + _configuration.CustomDays);
				break;

			// Any other period value adds one day.
			default:
				nextChange = lastChange.AddDays(1);
				break;
		}



		// Only the date part of the computed change is kept, and the edited hour and minute
		// replace its time of day.
		if (_configuration.ChangeWhenPeriodStarts)

			return nextChange.Date.AddHours(_hour).AddMinutes(_minute);

		return nextChange;
	}



	private void ApplyNextWallpaper(
		Boolean checkConnection)
	{
		// The timer and the Apply button stay off until OnWallpaperApplied, so a second change
		// cannot start from either while one runs.
		_checkingTimer.Stop();
		_applyButton.Enabled = false;



		// A new rotator is built from the current configuration each time. The saved file and
		// album positions are restored into it, so sequential order continues where the last
		// change stopped.
		_wallpaperRotator = new WallpaperRotator(

			(ChangeOrder)_configuration.Mode,
			_configuration.Path,
			_configuration.IgnoreFilesList,
			_configuration.FitToScreenSize,
			_configuration.MinWallpaperWidth,
			_configuration.MinWallpaperHeight,

			_configuration.UsePicasaWeb ? _picasaWebClient : null,
			_configuration.PicasaAlbums,
			(ChangeOrder)_configuration.PicasaMode);

		_wallpaperRotator.SetIndex(_configuration.FileNumber);
		_wallpaperRotator.SetAlbumIndex(_configuration.PicasaPhotoNumber);



		// The local copy keeps the delegate bound to this rotator even if _wallpaperRotator is
		// reassigned before it runs.
		var wallpaperRotator = _wallpaperRotator;
		ApplyHandler applyHandler = connection => wallpaperRotator.ApplyNextWallpaper(connection);

		// Delegate BeginInvoke runs the change on a thread-pool thread. EndInvoke, back on the
		// user-interface thread, rethrows any exception raised by the rotator.
		applyHandler.BeginInvoke(

			checkConnection,
			PostToSyncContext,
			OnUserInterfaceThread(asyncResult =>
				{
					applyHandler.EndInvoke(asyncResult);
					OnWallpaperApplied(checkConnection);
				}));
	}



	private void OnWallpaperApplied(
		Boolean checkConnection)
	{
		_applyButton.Enabled = true;
		_checkingTimer.Start();



		if (!_wallpaperRotator.WasApplied() &&
			!_wallpaperRotator.WasAppliedFromOnline())
		{
			// the user is told when he asked for the wallpaper, not at a scheduled change
			if (!checkConnection)

				MessageBox.Show(this, LocalizedStrings.NoWallpaperApplied, _appVersion);

			return;
		}



		// Positions and the current file are saved so the next rotator resumes from here.
		_configuration.FileNumber = _wallpaperRotator.GetIndex();
		_configuration.CurrentFileName = _wallpaperRotator.GetCurrentFile();
		_configuration.PicasaPhotoNumber = _wallpaperRotator.GetAlbumIndex();

		if (_wallpaperRotator.WasAppliedFromOnline())
		{
			var photo = _wallpaperRotator.GetCurrentPhoto();

			_configuration.PicasaPhotoName = photo.Title;
			_configuration.PicasaPhotoUrl = photo.Url;
			_configuration.PicasaPhotoEditUrl = photo.EditUrl;

			KeepTokens();
		}

		// This time is the base for GetNextChangeTime, so the next change is counted from now.
		_configuration.Time = DateTime.Now;



		WriteSettings();
		UpdateDeleteButton();
	}



	private void UpdateDeleteButton()
	{
		_deleteButton.Enabled =
			String.IsNullOrEmpty(_configuration.CurrentFileName) &&
			!String.IsNullOrEmpty(_configuration.PicasaPhotoEditUrl);
	}



	private void ShowTime()
	{
		_timeGroupBox.Text = String.Format(LocalizedStrings.ChangeTimeTemplate, _hour, _minute);
	}



	/// <summary>
	/// The code comes from BrowserForm; the result is handled in OnAuthenticated on this thread.
	/// </summary>
	private void Authenticate(
		String authorizationCode)
	{
		_picasaWebClient.BeginAuthenticate(

			authorizationCode,
			PostToSyncContext,
			OnUserInterfaceThread(OnAuthenticated));
	}



	private void OnAuthenticated(
		IAsyncResult asyncResult)
	{
		try
		{
			_picasaWebClient.EndAuthenticate(asyncResult);
		}

		catch (Exception ex)
		{
			MessageBox.Show(this, ex.Message, _appVersion);

			return;
		}



		// The new tokens are saved before the albums are loaded, and LoadPhotos(true) shows any
		// loading error to the user.
		KeepTokens();
		WriteSettings();

		LoadPhotos(true);
	}



	private void OnPhotoDeleted(
		IAsyncResult asyncResult)
	{
		try
		{
			_picasaWebClient.EndDeletePhoto(asyncResult);
		}

		catch (Exception ex)
		{
			// The photo data was not cleared, so the Delete button is re-enabled and the user can
			// try again.
			UpdateDeleteButton();
			MessageBox.Show(this, ex.Message, _appVersion);

			return;
		}



		// Clearing the edit URL makes UpdateDeleteButton below disable the Delete button.
		_configuration.PicasaPhotoName = null;
		_configuration.PicasaPhotoUrl = null;
		_configuration.PicasaPhotoEditUrl = null;

		KeepTokens();
		WriteSettings();
		UpdateDeleteButton();
	}



	private void photosFolderTextBox_TextChanged(Object sender, EventArgs e)
	{
		_configuration.Path = _photosFolderTextBox.Text;
	}



	private void explorePhotosFolderButton_Click(Object sender, EventArgs e)
	{
		_photosFolderBrowserDialog.SelectedPath = _photosFolderTextBox.Text;

		if (_photosFolderBrowserDialog.ShowDialog(this) == DialogResult.OK)

			_photosFolderTextBox.Text = _photosFolderBrowserDialog.SelectedPath;
	}



	private void ignoreListButton_Click(Object sender, EventArgs e)
	{
		using (var stringListForm = new StringListForm(_configuration.IgnoreFilesList))

			stringListForm.ShowDialog(this);
	}



	private void resolutionAssistantButton_Click(Object sender, EventArgs e)
	{
		using (var resolutionForm = new ResolutionForm(

			_configuration.MinWallpaperWidth,
			_configuration.MinWallpaperHeight))
		{
			// The result is taken whatever the dialog returned. Closing it still stores the
			// current choice, or null for both sides when the check box is clear.
			resolutionForm.ShowDialog(this);

			_configuration.MinWallpaperWidth = resolutionForm.MinimalWidth;
			_configuration.MinWallpaperHeight = resolutionForm.MinimalHeight;
		}
	}



	private void wallpapersAssistantButton_Click(Object sender, EventArgs e)
	{
		using (var dimensionsForm = new DimensionsForm(

			_checkingInterval,
			_configuration.CustomDays))
		{
			// On Cancel neither the interval nor the configuration changes.
			if (dimensionsForm.ShowDialog(this) != DialogResult.OK)

				return;

			_checkingInterval = dimensionsForm.CheckingInterval;
			_configuration.CustomDays = dimensionsForm.CustomDays;

			// A positive day count switches the period to Custom; zero leaves the period as it
			// was.
			if (_configuration.CustomDays > 0)

				_configuration.Period = (Int32)ChangeInterval.Custom;
		}
	}



	private void hourDownButton_Click(Object sender, EventArgs e)
	{
		// Adding 23 before the modulo steps back one hour with wraparound: hour 0 becomes 23.
		_hour = (_hour + 23) % 24;
		ShowTime();
	}



	private void minuteUpButton_Click(Object sender, EventArgs e)
	{
		_minute = (_minute + 1) % 60;
		ShowTime();
	}



	private void minuteDownButton_Click(Object sender, EventArgs e)
	{
		// Adding 59 steps back one minute with wraparound: minute 0 becomes 59.
		_minute = (_minute + 59) % 60;
		ShowTime();
	}



	private void setWallpapersAfterWakingUpCheckBox_CheckedChanged(Object sender, EventArgs e)
	{
		_configuration.ChangeWhenPeriodStarts = _setWallpapersAfterWakingUpCheckBox.Checked;
	}



	private void providePhotosOnlineCheckBox_CheckedChanged(Object sender, EventArgs e)
	{
		_configuration.UsePicasaWeb = _providePhotosOnlineCheckBox.Checked;
	}



	private void activateWebSharing_Click(Object sender, EventArgs e)
	{
		// Each query value is passed through Uri.EscapeDataString, so reserved characters such as
		// ':' and '/' in the scope are percent-encoded.
		var authorizationUrl = String.Format(

			"{0}/o/oauth2/auth?response_type=code&client_id={1}&redirect_uri={2}&scope={3}",
			PicasaWebClient.GoogleAccountsUrl,
			Uri.EscapeDataString("YOUR_GOOGLE_CLIENT_ID"),
			Uri.EscapeDataString("YOUR_GOOGLE_DEVELOPER_KEY"),
			Uri.EscapeDataString("https://picasaweb.google.com/data/"));

		// BrowserForm waits for a page under the accounts URL whose title begins with this prefix
		// and returns the text after it.
		using (var browserForm = new BrowserForm(

			authorizationUrl,
			PicasaWebClient.GoogleAccountsUrl,
			"Success code="))
		{
			if (browserForm.ShowDialog(this) == DialogResult.OK)

				Authenticate(browserForm.AuthorizationCode);
		}
	}



	private void albumAssistantButton_Click(Object sender, EventArgs e)
	{
		LoadPhotos(true);
	}



	/// <summary>
	/// ItemCheck fires before the item changes, so NewValue is the coming state. Remove then Add
	/// keeps the URL present only while it is checked.
	/// </summary>
	private void checkedListBox_ItemCheck(Object sender, ItemCheckEventArgs e)
	{
		var url = ((AlbumItem)_checkedListBox.Items[e.Index]).Url;

		_configuration.PicasaAlbums.Remove(url);

		if (e.NewValue == CheckState.Checked)

			_configuration.PicasaAlbums.Add(url);
	}



	/// <summary>
	/// Shared by the album radio buttons. The event also fires for the button being cleared, and
	/// that case is ignored; choosing the 'all' button checks every album, and any other button
	/// clears them all.
	/// </summary>
	private void picasaWebAlbumsRadioButton_CheckedChanged(Object sender, EventArgs e)
	{
		var radioButton = (RadioButton)sender;

		if (!radioButton.Checked)

			return;

		for (var index = 0; index < _checkedListBox.Items.Count; index++)

			_checkedListBox.SetItemChecked(index, radioButton == _allPicasaWebAlbumsRadioButton);
	}



	private void applyButton_Click(Object sender, EventArgs e)
	{
		ApplyNextWallpaper(false);
	}



	private void deleteButton_Click(Object sender, EventArgs e)
	{
		_deleteButton.Enabled = false;

		_picasaWebClient.BeginDeletePhoto(

			_configuration.PicasaPhotoEditUrl,
			PostToSyncContext,
			OnUserInterfaceThread(OnPhotoDeleted));
	}



	private void saveButton_Click(Object sender, EventArgs e)
	{
		// Keeps the date of the last change and replaces its time of day with the edited hour and
		// minute before saving.
		_configuration.Time = _configuration.Time.Date.AddHours(_hour).AddMinutes(_minute);

		WriteSettings();
	}



	private void resetButton_Click(Object sender, EventArgs e)
	{
		// Rereading the file discards unsaved edits in both the controls and the configuration.
		ReadSettings();
	}



	private void closeButton_Click(Object sender, EventArgs e)
	{
		Close();
	}



	private void buyLinkLabel_LinkClicked(Object sender, EventArgs e)
	{
		OpenUrl(_paymentUrl);
	}



	private void helpMenuItem_Click(Object sender, EventArgs e)
	{
		OpenUrl(_helpUrl);
	}



	private static void OpenUrl(
		String url)
	{
		// Mono's Process.Start of a bare URL fails to find the desktop's opener: it is named
		if (Environment.OSVersion.Platform == PlatformID.Unix)

			Process.Start("xdg-open", url);

		else
			Process.Start(url);
	}



	/// <summary>
	/// Runs on a worker thread and only sets fields; the labels are updated in RunWorkerCompleted
	/// on the user-interface thread.
	/// </summary>
	private void probeLicenseWorker_DoWork(Object sender, DoWorkEventArgs e)
	{
		try
		{
			var answer = _licensingService.ActivateDiscCollection(

				Encoding.UTF8.GetBytes(Configuration.InstallPath));

			// Any non-empty answer counts as paid.
			_isPaid = answer != null && answer.Length > 0;

			if (!_isPaid)
			{
				var expirationDateText = _licensingService.GetDiscCollectionTrialVersion(

					Configuration.Language);

				if (!String.IsNullOrEmpty(expirationDateText))

					_expirationDateText = expirationDateText;
			}
		}

		catch (Exception)
		{
			// Any service failure is treated as trial, and the expiration text from
			// InitializeControls stays.
			_isPaid = false;
		}
	}



	private void probeLicenseWorker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
	{
		_paidStatusEndLabel.Text = _isPaid ? LocalizedStrings.PaidWord : _trialWord;
		_expirationDateEndLabel.Text = _expirationDateText;

		// Only trial installs show the payment URL, in both labels.
		if (!_isPaid)

			_purchasingUrlEndLabel.Text = _buyLinkLabel.Text = _paymentUrl;
	}
}
