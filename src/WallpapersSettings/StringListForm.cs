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



        // Kept by reference, not copied: every add, delete and clear changes the caller's list at
        // once.
        _ignoreFilesList = ignoreFilesList;



        _filePathsBindingSource =
            new BindingSource();

        _filePathsBindingSource.DataSource = _ignoreFilesList;
        _listBox.DataSource = _filePathsBindingSource;



        // Starts unmodified; the assignment also passes false so no rebinding happens.
        UpdateControls(

            _modified = false);
    }



    private void AddFiles(
        String[] fileNames)
    {
        // Files that are not images, or that are already listed with the exact same string, are
        // skipped.
        foreach (var fileName in fileNames)

            if (WallpaperRotator.IsImageFile(fileName) &&
                !_ignoreFilesList.Contains(fileName))

                _ignoreFilesList.Add(fileName);



        UpdateControls(

            _modified = true);
    }



    private void UpdateControls(
        Boolean modified)
    {
        // List<String> raises no change notifications, so the binding is reset by hand after
        // edits.
        if (modified)

            _filePathsBindingSource.ResetBindings(false);



        _deleteImageButton.Enabled =
            _removeFilesMenuItem.Enabled =
            _listBox.SelectedItems.Count > 0;

        _clearListButton.Enabled =
            _ignoreFilesList.Count > 0;
    }



    private void addImageButton_Click(Object sender, EventArgs e)
    {
        using (var openFileDialog = new OpenFileDialog())
        {
            openFileDialog.Multiselect = true;

            if (openFileDialog.ShowDialog(this) == DialogResult.OK)

                AddFiles(openFileDialog.FileNames);
        }
    }



    private void deleteImageButton_Click(Object sender, EventArgs e)
    {
        // Selected items are copied first so the removals work from a fixed set.
        var selectedFiles = new String[_listBox.SelectedItems.Count];
        _listBox.SelectedItems.CopyTo(selectedFiles, 0);

        foreach (var selectedFile in selectedFiles)

            _ignoreFilesList.Remove(selectedFile);



        UpdateControls(

            _modified = true);
    }



    private void clearListButton_Click(Object sender, EventArgs e)
    {
        _ignoreFilesList.Clear();

        UpdateControls(

            _modified = true);
    }



    private void listBox_SelectedIndexChanged(Object sender, EventArgs e)
    {
        // Selection only changes which buttons are enabled, so no rebinding is done.
        UpdateControls(false);
    }



    protected override void Dispose(Boolean disposing)
    {
        if (disposing)

            if (this.components != null)

                this.components.Dispose();



        base.Dispose(disposing);
    }
}
