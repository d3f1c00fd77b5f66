/*
 * Shows a sign-in page in an embedded browser and polls it once a second. When the page at the
 * expected base address has a title that starts with the test text, the rest of that title,
 * trimmed, becomes AuthorizationCode and the dialog closes with OK. The constructor starts the
 * navigation and the timer, and timer_Tick does all the checking. After 120 ticks, the progress
 * bar's maximum, with no match, the dialog closes with Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;



public    sealed    class BrowserForm : Form
{
    private readonly String _testPageContent;
    private readonly String _pageBaseUrl;



    private System.Windows.Forms.Timer _timer;
    private Int32 _secondsCounter;



    private IContainer components;
    private WebBrowser _webBrowser;
    private StatusStrip _statusStrip;
    private ToolStripProgressBar _toolStripProgressBar;
    private ToolStripStatusLabel _toolStripStatusLabel;
    private Label _helpLabel;
    private String _authorizationUrl;
    private String _authorizationCode;



    /// <summary>
    /// Opens the authorization page; the page whose title starts with the test
    /// content carries the authorization code after it.
    /// </summary>
    public BrowserForm(
        String authorizationUrl,
        String pageBaseUrl,
        String testPageContent)
    {
        InitializeComponent();

        _authorizationUrl = authorizationUrl;
        _pageBaseUrl = pageBaseUrl;
        _testPageContent = testPageContent;

        _toolStripStatusLabel.Text = _authorizationUrl;
        _webBrowser.Navigate(_authorizationUrl);
        _timer.Start();
    }



    public String AuthorizationCode
    {
        get { return _authorizationCode; }
    }



    /// <summary>
    /// Each tick stands for one second (Interval 1000); the bar value is clamped to its Maximum of
    /// 120, so the Value setter is never given more than that.
    /// </summary>
    private void timer_Tick(Object sender, EventArgs e)
    {
        _secondsCounter++;
        _toolStripProgressBar.Value = Math.Min(_secondsCounter, _toolStripProgressBar.Maximum);

        var pageUrl = Convert.ToString(_webBrowser.Url);
        var pageTitle = _webBrowser.DocumentTitle ?? String.Empty;

        if (pageUrl.Length > 0)

            _toolStripStatusLabel.Text = pageUrl;

        // Both the address and the title must match. With test content "Success code=" and the
        // title "Success code= abc ", the code is "abc".
        if (pageUrl.StartsWith(_pageBaseUrl) &&
            pageTitle.StartsWith(_testPageContent))
        {
            _timer.Stop();
            _authorizationCode = pageTitle.Substring(_testPageContent.Length).Trim();
            // Setting DialogResult on a modal form closes it; the timer is stopped first so no
            // further ticks run.
            DialogResult = DialogResult.OK;
        }

        else if (_secondsCounter >= _toolStripProgressBar.Maximum)
        {
            _timer.Stop();
            DialogResult = DialogResult.Cancel;
        }
    }



    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this._webBrowser = new System.Windows.Forms.WebBrowser();
        this._statusStrip = new System.Windows.Forms.StatusStrip();
        this._toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
        this._toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this._helpLabel = new System.Windows.Forms.Label();
        this._timer = new System.Windows.Forms.Timer(this.components);
        this._statusStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // _webBrowser
        // 
        this._webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this._webBrowser.Location = new System.Drawing.Point(0, 32);
        this._webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
        this._webBrowser.Name = "_webBrowser";
        this._webBrowser.ScriptErrorsSuppressed = true;
        this._webBrowser.Size = new System.Drawing.Size(624, 386);
        this._webBrowser.TabIndex = 1;
        // 
        // _statusStrip
        // 
        this._statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripProgressBar,
            this._toolStripStatusLabel});
        this._statusStrip.Location = new System.Drawing.Point(0, 419);
        this._statusStrip.Name = "_statusStrip";
        this._statusStrip.Size = new System.Drawing.Size(624, 22);
        this._statusStrip.TabIndex = 2;
        // 
        // _toolStripProgressBar
        // 
        this._toolStripProgressBar.Maximum = 120;
        this._toolStripProgressBar.Name = "_toolStripProgressBar";
        this._toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
        // 
        // _toolStripStatusLabel
        // 
        this._toolStripStatusLabel.Name = "_toolStripStatusLabel";
        this._toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
        // 
        // _helpLabel
        // 
        this._helpLabel.Location = new System.Drawing.Point(12, 9);
        this._helpLabel.Name = "_helpLabel";
        this._helpLabel.Size = new System.Drawing.Size(600, 20);
        this._helpLabel.TabIndex = 0;
        this._helpLabel.Text = "Sign in to your Google account and allow access to your Picasa Web albums.";
        // 
        // _timer
        // 
        this._timer.Interval = 1000;
        this._timer.Tick += new System.EventHandler(this.timer_Tick);
        // 
        // BrowserForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(624, 441);
        this.Controls.Add(this._helpLabel);
        this.Controls.Add(this._statusStrip);
        this.Controls.Add(this._webBrowser);
        this.MinimizeBox = false;
        this.Name = "BrowserForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Picasa Web sign-in";
        this._statusStrip.ResumeLayout(false);
        this._statusStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }



    /// <summary>
    /// Освобождает все используемые ресурсы.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
        if (disposing)

            if (this.components != null)

                this.components.Dispose();


        base.Dispose(disposing);
    }
}
