using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;



public    sealed partial    class StringListForm : Form
{
    private List<String> _ignoreFilesList;
    private BindingSource _filePathsBindingSource;



    private IContainer components;
    private Button _addImageButton;
    private Button _deleteImageButton;
    private ListBox _listBox;
    private Button _clearListButton;
    private ToolTip _tooltip;
    private ContextMenuStrip _contextMenu;
    private ToolStripMenuItem _addFilesMenuItem;
    private ToolStripMenuItem _removeFilesMenuItem;



    private Boolean _modified;



    public StringListForm(
        List<String> ignoreFilesList)
    {
        InitializeComponent();



        _ignoreFilesList = ignoreFilesList;



        _filePathsBindingSource =
            new BindingSource();

        _filePathsBindingSource.DataSource = _ignoreFilesList;
        _listBox.DataSource = _filePathsBindingSource;



        UpdateControls(

            _modified = false);
    }



    protected override void Dispose(Boolean disposing)
    {
        if (disposing)

            if (this.components != null)

                this.components.Dispose();



        base.Dispose(disposing);
    }
}
