partial class WallpaperForm
{
	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this._components = new System.ComponentModel.Container();
		this._tabControl = new System.Windows.Forms.TabControl();
		this._filesAndFoldersTabPage = new System.Windows.Forms.TabPage();
		this._photosFolderLabel = new System.Windows.Forms.Label();
		this._photosFolderTextBox = new System.Windows.Forms.TextBox();
		this._explorePhotosFolderButton = new System.Windows.Forms.Button();
		this._ignoreListButton = new System.Windows.Forms.Button();
		this._resolutionAssistantButton = new System.Windows.Forms.Button();
		this._wallpapersAssistantButton = new System.Windows.Forms.Button();
		this._timeGroupBox = new System.Windows.Forms.GroupBox();
		this._hourDownButton = new System.Windows.Forms.Button();
		this._minuteUpButton = new System.Windows.Forms.Button();
		this._minuteDownButton = new System.Windows.Forms.Button();
		this._setWallpapersAfterWakingUpCheckBox = new System.Windows.Forms.CheckBox();
		this._desktopWallpapersSourceKindGroupBox = new System.Windows.Forms.GroupBox();
		this._myExamplesPhotosRadioButton = new System.Windows.Forms.RadioButton();
		this._myExamplesOnlyPhotosRadioButton = new System.Windows.Forms.RadioButton();
		this._sePhotosRadioButton = new System.Windows.Forms.RadioButton();
		this._myExamplesAndSePhotosRadioButton = new System.Windows.Forms.RadioButton();
		this._myExamplesOrSePhotosRadioButton = new System.Windows.Forms.RadioButton();
		this._desktopPhotosOnlyRadioButton = new System.Windows.Forms.RadioButton();
		this._availablePhotosOnlyCheckBox = new System.Windows.Forms.CheckBox();
		this._picasaWebAlbumsTabPage = new System.Windows.Forms.TabPage();
		this._photosOnlineSharingGroupBox = new System.Windows.Forms.GroupBox();
		this._providePhotosOnlineCheckBox = new System.Windows.Forms.CheckBox();
		this._activateWebSharingButton = new System.Windows.Forms.Button();
		this._activateWebSharingLinkLabel = new System.Windows.Forms.LinkLabel();
		this._picasaWebAlbumsManagingGroupBox = new System.Windows.Forms.GroupBox();
		this._allPicasaWebAlbumsRadioButton = new System.Windows.Forms.RadioButton();
		this._desktopPicasaWebAlbumsRadioButton = new System.Windows.Forms.RadioButton();
		this._myPicasaWebAlbumsRadioButton = new System.Windows.Forms.RadioButton();
		this._checkedListBox = new System.Windows.Forms.CheckedListBox();
		this._albumAssistantButton = new System.Windows.Forms.Button();
		this._licenseGroupBox = new System.Windows.Forms.GroupBox();
		this._paidStatusStartLabel = new System.Windows.Forms.Label();
		this._paidStatusEndLabel = new System.Windows.Forms.Label();
		this._expirationDateStartLabel = new System.Windows.Forms.Label();
		this._expirationDateEndLabel = new System.Windows.Forms.Label();
		this._purchasingUrlStartLabel = new System.Windows.Forms.Label();
		this._purchasingUrlEndLabel = new System.Windows.Forms.Label();
		this._buyLinkLabel = new System.Windows.Forms.LinkLabel();
		this._applyButton = new System.Windows.Forms.Button();
		this._deleteButton = new System.Windows.Forms.Button();
		this._saveButton = new System.Windows.Forms.Button();
		this._resetButton = new System.Windows.Forms.Button();
		this._closeButton = new System.Windows.Forms.Button();
		this._contextMenu = new System.Windows.Forms.ContextMenuStrip(this._components);
		this._helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this._toolTip = new System.Windows.Forms.ToolTip(this._components);
		this._photosFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
		this._probeLicenseWorker = new System.ComponentModel.BackgroundWorker();
		this._tabControl.SuspendLayout();
		this._filesAndFoldersTabPage.SuspendLayout();
		this._timeGroupBox.SuspendLayout();
		this._desktopWallpapersSourceKindGroupBox.SuspendLayout();
		this._picasaWebAlbumsTabPage.SuspendLayout();
		this._photosOnlineSharingGroupBox.SuspendLayout();
		this._picasaWebAlbumsManagingGroupBox.SuspendLayout();
		this._licenseGroupBox.SuspendLayout();
		this._contextMenu.SuspendLayout();
		this.SuspendLayout();
		// 
		// _tabControl
		// 
		this._tabControl.Controls.Add(this._filesAndFoldersTabPage);
		this._tabControl.Controls.Add(this._picasaWebAlbumsTabPage);
		this._tabControl.Location = new System.Drawing.Point(12, 12);
		this._tabControl.Name = "_tabControl";
		this._tabControl.SelectedIndex = 0;
		this._tabControl.Size = new System.Drawing.Size(536, 330);
		this._tabControl.TabIndex = 0;
		// 
		// _filesAndFoldersTabPage
		// 
		this._filesAndFoldersTabPage.Controls.Add(this._availablePhotosOnlyCheckBox);
		this._filesAndFoldersTabPage.Controls.Add(this._desktopWallpapersSourceKindGroupBox);
		this._filesAndFoldersTabPage.Controls.Add(this._timeGroupBox);
		this._filesAndFoldersTabPage.Controls.Add(this._wallpapersAssistantButton);
		this._filesAndFoldersTabPage.Controls.Add(this._resolutionAssistantButton);
		this._filesAndFoldersTabPage.Controls.Add(this._ignoreListButton);
		this._filesAndFoldersTabPage.Controls.Add(this._explorePhotosFolderButton);
		this._filesAndFoldersTabPage.Controls.Add(this._photosFolderTextBox);
		this._filesAndFoldersTabPage.Controls.Add(this._photosFolderLabel);
		this._filesAndFoldersTabPage.Location = new System.Drawing.Point(4, 22);
		this._filesAndFoldersTabPage.Name = "_filesAndFoldersTabPage";
		this._filesAndFoldersTabPage.Padding = new System.Windows.Forms.Padding(3);
		this._filesAndFoldersTabPage.Size = new System.Drawing.Size(528, 304);
		this._filesAndFoldersTabPage.TabIndex = 0;
		this._filesAndFoldersTabPage.Text = "Files and folders";
		this._filesAndFoldersTabPage.UseVisualStyleBackColor = true;
		// 
		// _photosFolderLabel
		// 
		this._photosFolderLabel.AutoSize = true;
		this._photosFolderLabel.Location = new System.Drawing.Point(6, 9);
		this._photosFolderLabel.Name = "_photosFolderLabel";
		this._photosFolderLabel.Size = new System.Drawing.Size(72, 13);
		this._photosFolderLabel.TabIndex = 0;
		this._photosFolderLabel.Text = "Photos folder:";
		// 
		// _photosFolderTextBox
		// 
		this._photosFolderTextBox.Location = new System.Drawing.Point(6, 27);
		this._photosFolderTextBox.Name = "_photosFolderTextBox";
		this._photosFolderTextBox.Size = new System.Drawing.Size(434, 20);
		this._photosFolderTextBox.TabIndex = 1;
		this._photosFolderTextBox.TextChanged += new System.EventHandler(this.photosFolderTextBox_TextChanged);
		// 
		// _explorePhotosFolderButton
		// 
		this._explorePhotosFolderButton.Location = new System.Drawing.Point(446, 25);
		this._explorePhotosFolderButton.Name = "_explorePhotosFolderButton";
		this._explorePhotosFolderButton.Size = new System.Drawing.Size(75, 23);
		this._explorePhotosFolderButton.TabIndex = 2;
		this._explorePhotosFolderButton.Text = "Browse...";
		this._explorePhotosFolderButton.UseVisualStyleBackColor = true;
		this._explorePhotosFolderButton.Click += new System.EventHandler(this.explorePhotosFolderButton_Click);
		// 
		// _ignoreListButton
		// 
		this._ignoreListButton.Location = new System.Drawing.Point(6, 56);
		this._ignoreListButton.Name = "_ignoreListButton";
		this._ignoreListButton.Size = new System.Drawing.Size(120, 23);
		this._ignoreListButton.TabIndex = 3;
		this._ignoreListButton.Text = "Ignore list...";
		this._ignoreListButton.UseVisualStyleBackColor = true;
		this._ignoreListButton.Click += new System.EventHandler(this.ignoreListButton_Click);
		// 
		// _resolutionAssistantButton
		// 
		this._resolutionAssistantButton.Location = new System.Drawing.Point(132, 56);
		this._resolutionAssistantButton.Name = "_resolutionAssistantButton";
		this._resolutionAssistantButton.Size = new System.Drawing.Size(140, 23);
		this._resolutionAssistantButton.TabIndex = 4;
		this._resolutionAssistantButton.Text = "Minimum resolution...";
		this._resolutionAssistantButton.UseVisualStyleBackColor = true;
		this._resolutionAssistantButton.Click += new System.EventHandler(this.resolutionAssistantButton_Click);
		// 
		// _wallpapersAssistantButton
		// 
		this._wallpapersAssistantButton.Location = new System.Drawing.Point(278, 56);
		this._wallpapersAssistantButton.Name = "_wallpapersAssistantButton";
		this._wallpapersAssistantButton.Size = new System.Drawing.Size(120, 23);
		this._wallpapersAssistantButton.TabIndex = 5;
		this._wallpapersAssistantButton.Text = "Intervals...";
		this._wallpapersAssistantButton.UseVisualStyleBackColor = true;
		this._wallpapersAssistantButton.Click += new System.EventHandler(this.wallpapersAssistantButton_Click);
		// 
		// _timeGroupBox
		// 
		this._timeGroupBox.Controls.Add(this._setWallpapersAfterWakingUpCheckBox);
		this._timeGroupBox.Controls.Add(this._minuteDownButton);
		this._timeGroupBox.Controls.Add(this._minuteUpButton);
		this._timeGroupBox.Controls.Add(this._hourDownButton);
		this._timeGroupBox.Location = new System.Drawing.Point(6, 88);
		this._timeGroupBox.Name = "_timeGroupBox";
		this._timeGroupBox.Size = new System.Drawing.Size(250, 80);
		this._timeGroupBox.TabIndex = 6;
		this._timeGroupBox.Text = "Change at";
		this._timeGroupBox.TabStop = false;
		// 
		// _hourDownButton
		// 
		this._hourDownButton.Location = new System.Drawing.Point(8, 20);
		this._hourDownButton.Name = "_hourDownButton";
		this._hourDownButton.Size = new System.Drawing.Size(75, 23);
		this._hourDownButton.TabIndex = 0;
		this._hourDownButton.Text = "Hour -";
		this._hourDownButton.UseVisualStyleBackColor = true;
		this._hourDownButton.Click += new System.EventHandler(this.hourDownButton_Click);
		// 
		// _minuteUpButton
		// 
		this._minuteUpButton.Location = new System.Drawing.Point(89, 20);
		this._minuteUpButton.Name = "_minuteUpButton";
		this._minuteUpButton.Size = new System.Drawing.Size(75, 23);
		this._minuteUpButton.TabIndex = 1;
		this._minuteUpButton.Text = "Minute +";
		this._minuteUpButton.UseVisualStyleBackColor = true;
		this._minuteUpButton.Click += new System.EventHandler(this.minuteUpButton_Click);
		// 
		// _minuteDownButton
		// 
		this._minuteDownButton.Location = new System.Drawing.Point(170, 20);
		this._minuteDownButton.Name = "_minuteDownButton";
		this._minuteDownButton.Size = new System.Drawing.Size(75, 23);
		this._minuteDownButton.TabIndex = 2;
		this._minuteDownButton.Text = "Minute -";
		this._minuteDownButton.UseVisualStyleBackColor = true;
		this._minuteDownButton.Click += new System.EventHandler(this.minuteDownButton_Click);
		// 
		// _setWallpapersAfterWakingUpCheckBox
		// 
		this._setWallpapersAfterWakingUpCheckBox.AutoSize = true;
		this._setWallpapersAfterWakingUpCheckBox.Location = new System.Drawing.Point(8, 52);
		this._setWallpapersAfterWakingUpCheckBox.Name = "_setWallpapersAfterWakingUpCheckBox";
		this._setWallpapersAfterWakingUpCheckBox.Size = new System.Drawing.Size(170, 17);
		this._setWallpapersAfterWakingUpCheckBox.TabIndex = 3;
		this._setWallpapersAfterWakingUpCheckBox.Text = "Change when the period starts";
		this._setWallpapersAfterWakingUpCheckBox.UseVisualStyleBackColor = true;
		this._setWallpapersAfterWakingUpCheckBox.CheckedChanged += new System.EventHandler(this.setWallpapersAfterWakingUpCheckBox_CheckedChanged);
		// 
		// _desktopWallpapersSourceKindGroupBox
		// 
		this._desktopWallpapersSourceKindGroupBox.Controls.Add(this._desktopPhotosOnlyRadioButton);
		this._desktopWallpapersSourceKindGroupBox.Controls.Add(this._myExamplesOrSePhotosRadioButton);
		this._desktopWallpapersSourceKindGroupBox.Controls.Add(this._myExamplesAndSePhotosRadioButton);
		this._desktopWallpapersSourceKindGroupBox.Controls.Add(this._sePhotosRadioButton);
		this._desktopWallpapersSourceKindGroupBox.Controls.Add(this._myExamplesOnlyPhotosRadioButton);
		this._desktopWallpapersSourceKindGroupBox.Controls.Add(this._myExamplesPhotosRadioButton);
		this._desktopWallpapersSourceKindGroupBox.Location = new System.Drawing.Point(262, 88);
		this._desktopWallpapersSourceKindGroupBox.Name = "_desktopWallpapersSourceKindGroupBox";
		this._desktopWallpapersSourceKindGroupBox.Size = new System.Drawing.Size(260, 170);
		this._desktopWallpapersSourceKindGroupBox.TabIndex = 7;
		this._desktopWallpapersSourceKindGroupBox.Text = "Wallpapers source";
		this._desktopWallpapersSourceKindGroupBox.TabStop = false;
		// 
		// _myExamplesPhotosRadioButton
		// 
		this._myExamplesPhotosRadioButton.AutoSize = true;
		this._myExamplesPhotosRadioButton.Checked = true;
		this._myExamplesPhotosRadioButton.TabStop = true;
		this._myExamplesPhotosRadioButton.Location = new System.Drawing.Point(8, 20);
		this._myExamplesPhotosRadioButton.Name = "_myExamplesPhotosRadioButton";
		this._myExamplesPhotosRadioButton.Size = new System.Drawing.Size(80, 17);
		this._myExamplesPhotosRadioButton.TabIndex = 0;
		this._myExamplesPhotosRadioButton.Text = "My photos";
		this._myExamplesPhotosRadioButton.UseVisualStyleBackColor = true;
		// 
		// _myExamplesOnlyPhotosRadioButton
		// 
		this._myExamplesOnlyPhotosRadioButton.AutoSize = true;
		this._myExamplesOnlyPhotosRadioButton.Location = new System.Drawing.Point(8, 44);
		this._myExamplesOnlyPhotosRadioButton.Name = "_myExamplesOnlyPhotosRadioButton";
		this._myExamplesOnlyPhotosRadioButton.Size = new System.Drawing.Size(110, 17);
		this._myExamplesOnlyPhotosRadioButton.TabIndex = 1;
		this._myExamplesOnlyPhotosRadioButton.Text = "My photos only";
		this._myExamplesOnlyPhotosRadioButton.UseVisualStyleBackColor = true;
		// 
		// _sePhotosRadioButton
		// 
		this._sePhotosRadioButton.AutoSize = true;
		this._sePhotosRadioButton.Location = new System.Drawing.Point(8, 68);
		this._sePhotosRadioButton.Name = "_sePhotosRadioButton";
		this._sePhotosRadioButton.Size = new System.Drawing.Size(100, 17);
		this._sePhotosRadioButton.TabIndex = 2;
		this._sePhotosRadioButton.Text = "Stock photos";
		this._sePhotosRadioButton.UseVisualStyleBackColor = true;
		// 
		// _myExamplesAndSePhotosRadioButton
		// 
		this._myExamplesAndSePhotosRadioButton.AutoSize = true;
		this._myExamplesAndSePhotosRadioButton.Location = new System.Drawing.Point(8, 92);
		this._myExamplesAndSePhotosRadioButton.Name = "_myExamplesAndSePhotosRadioButton";
		this._myExamplesAndSePhotosRadioButton.Size = new System.Drawing.Size(170, 17);
		this._myExamplesAndSePhotosRadioButton.TabIndex = 3;
		this._myExamplesAndSePhotosRadioButton.Text = "My photos and stock photos";
		this._myExamplesAndSePhotosRadioButton.UseVisualStyleBackColor = true;
		// 
		// _myExamplesOrSePhotosRadioButton
		// 
		this._myExamplesOrSePhotosRadioButton.AutoSize = true;
		this._myExamplesOrSePhotosRadioButton.Location = new System.Drawing.Point(8, 116);
		this._myExamplesOrSePhotosRadioButton.Name = "_myExamplesOrSePhotosRadioButton";
		this._myExamplesOrSePhotosRadioButton.Size = new System.Drawing.Size(160, 17);
		this._myExamplesOrSePhotosRadioButton.TabIndex = 4;
		this._myExamplesOrSePhotosRadioButton.Text = "My photos or stock photos";
		this._myExamplesOrSePhotosRadioButton.UseVisualStyleBackColor = true;
		// 
		// _desktopPhotosOnlyRadioButton
		// 
		this._desktopPhotosOnlyRadioButton.AutoSize = true;
		this._desktopPhotosOnlyRadioButton.Location = new System.Drawing.Point(8, 140);
		this._desktopPhotosOnlyRadioButton.Name = "_desktopPhotosOnlyRadioButton";
		this._desktopPhotosOnlyRadioButton.Size = new System.Drawing.Size(130, 17);
		this._desktopPhotosOnlyRadioButton.TabIndex = 5;
		this._desktopPhotosOnlyRadioButton.Text = "Desktop photos only";
		this._desktopPhotosOnlyRadioButton.UseVisualStyleBackColor = true;
		// 
		// _availablePhotosOnlyCheckBox
		// 
		this._availablePhotosOnlyCheckBox.AutoSize = true;
		this._availablePhotosOnlyCheckBox.Location = new System.Drawing.Point(6, 178);
		this._availablePhotosOnlyCheckBox.Name = "_availablePhotosOnlyCheckBox";
		this._availablePhotosOnlyCheckBox.Size = new System.Drawing.Size(130, 17);
		this._availablePhotosOnlyCheckBox.TabIndex = 8;
		this._availablePhotosOnlyCheckBox.Text = "Available photos only";
		this._availablePhotosOnlyCheckBox.UseVisualStyleBackColor = true;
		// 
		// _picasaWebAlbumsTabPage
		// 
		this._picasaWebAlbumsTabPage.Controls.Add(this._picasaWebAlbumsManagingGroupBox);
		this._picasaWebAlbumsTabPage.Controls.Add(this._photosOnlineSharingGroupBox);
		this._picasaWebAlbumsTabPage.Location = new System.Drawing.Point(4, 22);
		this._picasaWebAlbumsTabPage.Name = "_picasaWebAlbumsTabPage";
		this._picasaWebAlbumsTabPage.Padding = new System.Windows.Forms.Padding(3);
		this._picasaWebAlbumsTabPage.Size = new System.Drawing.Size(528, 304);
		this._picasaWebAlbumsTabPage.TabIndex = 1;
		this._picasaWebAlbumsTabPage.Text = "Picasa Web albums";
		this._picasaWebAlbumsTabPage.UseVisualStyleBackColor = true;
		// 
		// _photosOnlineSharingGroupBox
		// 
		this._photosOnlineSharingGroupBox.Controls.Add(this._activateWebSharingLinkLabel);
		this._photosOnlineSharingGroupBox.Controls.Add(this._activateWebSharingButton);
		this._photosOnlineSharingGroupBox.Controls.Add(this._providePhotosOnlineCheckBox);
		this._photosOnlineSharingGroupBox.Location = new System.Drawing.Point(6, 6);
		this._photosOnlineSharingGroupBox.Name = "_photosOnlineSharingGroupBox";
		this._photosOnlineSharingGroupBox.Size = new System.Drawing.Size(516, 80);
		this._photosOnlineSharingGroupBox.TabIndex = 0;
		this._photosOnlineSharingGroupBox.Text = "Picasa Web";
		this._photosOnlineSharingGroupBox.TabStop = false;
		// 
		// _providePhotosOnlineCheckBox
		// 
		this._providePhotosOnlineCheckBox.AutoSize = true;
		this._providePhotosOnlineCheckBox.Location = new System.Drawing.Point(8, 20);
		this._providePhotosOnlineCheckBox.Name = "_providePhotosOnlineCheckBox";
		this._providePhotosOnlineCheckBox.Size = new System.Drawing.Size(200, 17);
		this._providePhotosOnlineCheckBox.TabIndex = 0;
		this._providePhotosOnlineCheckBox.Text = "Use photos from Picasa Web albums";
		this._providePhotosOnlineCheckBox.UseVisualStyleBackColor = true;
		this._providePhotosOnlineCheckBox.CheckedChanged += new System.EventHandler(this.providePhotosOnlineCheckBox_CheckedChanged);
		// 
		// _activateWebSharingButton
		// 
		this._activateWebSharingButton.Location = new System.Drawing.Point(8, 46);
		this._activateWebSharingButton.Name = "_activateWebSharingButton";
		this._activateWebSharingButton.Size = new System.Drawing.Size(120, 23);
		this._activateWebSharingButton.TabIndex = 1;
		this._activateWebSharingButton.Text = "Sign in...";
		this._activateWebSharingButton.UseVisualStyleBackColor = true;
		this._activateWebSharingButton.Click += new System.EventHandler(this.activateWebSharing_Click);
		// 
		// _activateWebSharingLinkLabel
		// 
		this._activateWebSharingLinkLabel.AutoSize = true;
		this._activateWebSharingLinkLabel.Location = new System.Drawing.Point(140, 51);
		this._activateWebSharingLinkLabel.Name = "_activateWebSharingLinkLabel";
		this._activateWebSharingLinkLabel.Size = new System.Drawing.Size(160, 13);
		this._activateWebSharingLinkLabel.TabIndex = 2;
		this._activateWebSharingLinkLabel.Text = "Sign in with a Google account";
		this._activateWebSharingLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.activateWebSharing_Click);
		// 
		// _picasaWebAlbumsManagingGroupBox
		// 
		this._picasaWebAlbumsManagingGroupBox.Controls.Add(this._albumAssistantButton);
		this._picasaWebAlbumsManagingGroupBox.Controls.Add(this._checkedListBox);
		this._picasaWebAlbumsManagingGroupBox.Controls.Add(this._myPicasaWebAlbumsRadioButton);
		this._picasaWebAlbumsManagingGroupBox.Controls.Add(this._desktopPicasaWebAlbumsRadioButton);
		this._picasaWebAlbumsManagingGroupBox.Controls.Add(this._allPicasaWebAlbumsRadioButton);
		this._picasaWebAlbumsManagingGroupBox.Location = new System.Drawing.Point(6, 92);
		this._picasaWebAlbumsManagingGroupBox.Name = "_picasaWebAlbumsManagingGroupBox";
		this._picasaWebAlbumsManagingGroupBox.Size = new System.Drawing.Size(516, 206);
		this._picasaWebAlbumsManagingGroupBox.TabIndex = 1;
		this._picasaWebAlbumsManagingGroupBox.Text = "Albums";
		this._picasaWebAlbumsManagingGroupBox.TabStop = false;
		// 
		// _allPicasaWebAlbumsRadioButton
		// 
		this._allPicasaWebAlbumsRadioButton.AutoSize = true;
		this._allPicasaWebAlbumsRadioButton.Location = new System.Drawing.Point(8, 20);
		this._allPicasaWebAlbumsRadioButton.Name = "_allPicasaWebAlbumsRadioButton";
		this._allPicasaWebAlbumsRadioButton.Size = new System.Drawing.Size(75, 17);
		this._allPicasaWebAlbumsRadioButton.TabIndex = 0;
		this._allPicasaWebAlbumsRadioButton.Text = "All albums";
		this._allPicasaWebAlbumsRadioButton.UseVisualStyleBackColor = true;
		this._allPicasaWebAlbumsRadioButton.CheckedChanged += new System.EventHandler(this.picasaWebAlbumsRadioButton_CheckedChanged);
		// 
		// _desktopPicasaWebAlbumsRadioButton
		// 
		this._desktopPicasaWebAlbumsRadioButton.AutoSize = true;
		this._desktopPicasaWebAlbumsRadioButton.Location = new System.Drawing.Point(120, 20);
		this._desktopPicasaWebAlbumsRadioButton.Name = "_desktopPicasaWebAlbumsRadioButton";
		this._desktopPicasaWebAlbumsRadioButton.Size = new System.Drawing.Size(110, 17);
		this._desktopPicasaWebAlbumsRadioButton.TabIndex = 1;
		this._desktopPicasaWebAlbumsRadioButton.Text = "Desktop photos only";
		this._desktopPicasaWebAlbumsRadioButton.UseVisualStyleBackColor = true;
		this._desktopPicasaWebAlbumsRadioButton.CheckedChanged += new System.EventHandler(this.picasaWebAlbumsRadioButton_CheckedChanged);
		// 
		// _myPicasaWebAlbumsRadioButton
		// 
		this._myPicasaWebAlbumsRadioButton.AutoSize = true;
		this._myPicasaWebAlbumsRadioButton.Checked = true;
		this._myPicasaWebAlbumsRadioButton.TabStop = true;
		this._myPicasaWebAlbumsRadioButton.Location = new System.Drawing.Point(260, 20);
		this._myPicasaWebAlbumsRadioButton.Name = "_myPicasaWebAlbumsRadioButton";
		this._myPicasaWebAlbumsRadioButton.Size = new System.Drawing.Size(100, 17);
		this._myPicasaWebAlbumsRadioButton.TabIndex = 2;
		this._myPicasaWebAlbumsRadioButton.Text = "Chosen albums";
		this._myPicasaWebAlbumsRadioButton.UseVisualStyleBackColor = true;
		// 
		// _checkedListBox
		// 
		this._checkedListBox.CheckOnClick = true;
		this._checkedListBox.FormattingEnabled = true;
		this._checkedListBox.Location = new System.Drawing.Point(8, 46);
		this._checkedListBox.Name = "_checkedListBox";
		this._checkedListBox.Size = new System.Drawing.Size(380, 154);
		this._checkedListBox.TabIndex = 3;
		this._checkedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_ItemCheck);
		// 
		// _albumAssistantButton
		// 
		this._albumAssistantButton.Location = new System.Drawing.Point(396, 46);
		this._albumAssistantButton.Name = "_albumAssistantButton";
		this._albumAssistantButton.Size = new System.Drawing.Size(112, 23);
		this._albumAssistantButton.TabIndex = 4;
		this._albumAssistantButton.Text = "Reload albums";
		this._albumAssistantButton.UseVisualStyleBackColor = true;
		this._albumAssistantButton.Click += new System.EventHandler(this.albumAssistantButton_Click);
		// 
		// _licenseGroupBox
		// 
		this._licenseGroupBox.Controls.Add(this._buyLinkLabel);
		this._licenseGroupBox.Controls.Add(this._purchasingUrlEndLabel);
		this._licenseGroupBox.Controls.Add(this._purchasingUrlStartLabel);
		this._licenseGroupBox.Controls.Add(this._expirationDateEndLabel);
		this._licenseGroupBox.Controls.Add(this._expirationDateStartLabel);
		this._licenseGroupBox.Controls.Add(this._paidStatusEndLabel);
		this._licenseGroupBox.Controls.Add(this._paidStatusStartLabel);
		this._licenseGroupBox.Location = new System.Drawing.Point(12, 348);
		this._licenseGroupBox.Name = "_licenseGroupBox";
		this._licenseGroupBox.Size = new System.Drawing.Size(536, 112);
		this._licenseGroupBox.TabIndex = 1;
		this._licenseGroupBox.Text = "Licence";
		this._licenseGroupBox.TabStop = false;
		// 
		// _paidStatusStartLabel
		// 
		this._paidStatusStartLabel.AutoSize = true;
		this._paidStatusStartLabel.Location = new System.Drawing.Point(8, 20);
		this._paidStatusStartLabel.Name = "_paidStatusStartLabel";
		this._paidStatusStartLabel.Size = new System.Drawing.Size(45, 13);
		this._paidStatusStartLabel.TabIndex = 0;
		this._paidStatusStartLabel.Text = "Version:";
		// 
		// _paidStatusEndLabel
		// 
		this._paidStatusEndLabel.AutoSize = true;
		this._paidStatusEndLabel.Location = new System.Drawing.Point(130, 20);
		this._paidStatusEndLabel.Name = "_paidStatusEndLabel";
		this._paidStatusEndLabel.Size = new System.Drawing.Size(0, 13);
		this._paidStatusEndLabel.TabIndex = 1;
		// 
		// _expirationDateStartLabel
		// 
		this._expirationDateStartLabel.AutoSize = true;
		this._expirationDateStartLabel.Location = new System.Drawing.Point(8, 42);
		this._expirationDateStartLabel.Name = "_expirationDateStartLabel";
		this._expirationDateStartLabel.Size = new System.Drawing.Size(45, 13);
		this._expirationDateStartLabel.TabIndex = 2;
		this._expirationDateStartLabel.Text = "Expires:";
		// 
		// _expirationDateEndLabel
		// 
		this._expirationDateEndLabel.AutoSize = true;
		this._expirationDateEndLabel.Location = new System.Drawing.Point(130, 42);
		this._expirationDateEndLabel.Name = "_expirationDateEndLabel";
		this._expirationDateEndLabel.Size = new System.Drawing.Size(0, 13);
		this._expirationDateEndLabel.TabIndex = 3;
		// 
		// _purchasingUrlStartLabel
		// 
		this._purchasingUrlStartLabel.AutoSize = true;
		this._purchasingUrlStartLabel.Location = new System.Drawing.Point(8, 64);
		this._purchasingUrlStartLabel.Name = "_purchasingUrlStartLabel";
		this._purchasingUrlStartLabel.Size = new System.Drawing.Size(70, 13);
		this._purchasingUrlStartLabel.TabIndex = 4;
		this._purchasingUrlStartLabel.Text = "Purchase at:";
		// 
		// _purchasingUrlEndLabel
		// 
		this._purchasingUrlEndLabel.AutoSize = true;
		this._purchasingUrlEndLabel.Location = new System.Drawing.Point(130, 64);
		this._purchasingUrlEndLabel.Name = "_purchasingUrlEndLabel";
		this._purchasingUrlEndLabel.Size = new System.Drawing.Size(0, 13);
		this._purchasingUrlEndLabel.TabIndex = 5;
		// 
		// _buyLinkLabel
		// 
		this._buyLinkLabel.AutoSize = true;
		this._buyLinkLabel.Location = new System.Drawing.Point(8, 88);
		this._buyLinkLabel.Name = "_buyLinkLabel";
		this._buyLinkLabel.Size = new System.Drawing.Size(0, 13);
		this._buyLinkLabel.TabIndex = 6;
		this._buyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.buyLinkLabel_LinkClicked);
		// 
		// _applyButton
		// 
		this._applyButton.Location = new System.Drawing.Point(12, 472);
		this._applyButton.Name = "_applyButton";
		this._applyButton.Size = new System.Drawing.Size(100, 23);
		this._applyButton.TabIndex = 2;
		this._applyButton.Text = "Apply next";
		this._applyButton.UseVisualStyleBackColor = true;
		this._applyButton.Click += new System.EventHandler(this.applyButton_Click);
		// 
		// _deleteButton
		// 
		this._deleteButton.Location = new System.Drawing.Point(118, 472);
		this._deleteButton.Name = "_deleteButton";
		this._deleteButton.Size = new System.Drawing.Size(100, 23);
		this._deleteButton.TabIndex = 3;
		this._deleteButton.Text = "Delete photo";
		this._deleteButton.UseVisualStyleBackColor = true;
		this._deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
		// 
		// _saveButton
		// 
		this._saveButton.Location = new System.Drawing.Point(311, 472);
		this._saveButton.Name = "_saveButton";
		this._saveButton.Size = new System.Drawing.Size(75, 23);
		this._saveButton.TabIndex = 4;
		this._saveButton.Text = "Save";
		this._saveButton.UseVisualStyleBackColor = true;
		this._saveButton.Click += new System.EventHandler(this.saveButton_Click);
		// 
		// _resetButton
		// 
		this._resetButton.Location = new System.Drawing.Point(392, 472);
		this._resetButton.Name = "_resetButton";
		this._resetButton.Size = new System.Drawing.Size(75, 23);
		this._resetButton.TabIndex = 5;
		this._resetButton.Text = "Reset";
		this._resetButton.UseVisualStyleBackColor = true;
		this._resetButton.Click += new System.EventHandler(this.resetButton_Click);
		// 
		// _closeButton
		// 
		this._closeButton.Location = new System.Drawing.Point(473, 472);
		this._closeButton.Name = "_closeButton";
		this._closeButton.Size = new System.Drawing.Size(75, 23);
		this._closeButton.TabIndex = 6;
		this._closeButton.Text = "Close";
		this._closeButton.UseVisualStyleBackColor = true;
		this._closeButton.Click += new System.EventHandler(this.closeButton_Click);
		// 
		// _contextMenu
		// 
		this._contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._helpMenuItem});
		this._contextMenu.Name = "_contextMenu";
		this._contextMenu.Size = new System.Drawing.Size(100, 26);
		// 
		// _helpMenuItem
		// 
		this._helpMenuItem.Name = "_helpMenuItem";
		this._helpMenuItem.Size = new System.Drawing.Size(99, 22);
		this._helpMenuItem.Click += new System.EventHandler(this.helpMenuItem_Click);
		// 
		// _photosFolderBrowserDialog
		// 
		this._photosFolderBrowserDialog.ShowNewFolderButton = false;
		// 
		// _probeLicenseWorker
		// 
		this._probeLicenseWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.probeLicenseWorker_DoWork);
		this._probeLicenseWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.probeLicenseWorker_RunWorkerCompleted);
		// 
		// WallpaperForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(560, 507);
		this.ContextMenuStrip = this._contextMenu;
		this.Controls.Add(this._closeButton);
		this.Controls.Add(this._resetButton);
		this.Controls.Add(this._saveButton);
		this.Controls.Add(this._deleteButton);
		this.Controls.Add(this._applyButton);
		this.Controls.Add(this._licenseGroupBox);
		this.Controls.Add(this._tabControl);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.Name = "WallpaperForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this._contextMenu.ResumeLayout(false);
		this._licenseGroupBox.ResumeLayout(false);
		this._licenseGroupBox.PerformLayout();
		this._picasaWebAlbumsManagingGroupBox.ResumeLayout(false);
		this._picasaWebAlbumsManagingGroupBox.PerformLayout();
		this._photosOnlineSharingGroupBox.ResumeLayout(false);
		this._photosOnlineSharingGroupBox.PerformLayout();
		this._picasaWebAlbumsTabPage.ResumeLayout(false);
		this._picasaWebAlbumsTabPage.PerformLayout();
		this._desktopWallpapersSourceKindGroupBox.ResumeLayout(false);
		this._desktopWallpapersSourceKindGroupBox.PerformLayout();
		this._timeGroupBox.ResumeLayout(false);
		this._timeGroupBox.PerformLayout();
		this._filesAndFoldersTabPage.ResumeLayout(false);
		this._filesAndFoldersTabPage.PerformLayout();
		this._tabControl.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	#endregion
}
