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
