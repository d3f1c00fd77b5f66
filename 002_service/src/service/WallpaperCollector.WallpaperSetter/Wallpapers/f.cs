using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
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



	private Double _checkingInterval;
	private Int32 _hour, _minute;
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
		_activateWebSharingMenuItem;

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



	public WallpaperForm()
	{
		InitializeComponent();

		InitializeControls();



		_buyLinkLabel.Text = null;



		_configuration.IgnoreFilesList = new List<String>();
		_configuration.PicasaAlbums = new List<String>();



		Text = _appVersion;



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
}
