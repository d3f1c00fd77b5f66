partial class StringListForm
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this._addImageButton = new System.Windows.Forms.Button();
        this._deleteImageButton = new System.Windows.Forms.Button();
        this._listBox = new System.Windows.Forms.ListBox();
        this._contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this._addFilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this._removeFilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this._clearListButton = new System.Windows.Forms.Button();
        this._tooltip = new System.Windows.Forms.ToolTip(this.components);
        this._contextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // _addImageButton
        // 
        this._addImageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this._addImageButton.Location = new System.Drawing.Point(397, 12);
        this._addImageButton.Name = "_addImageButton";
        this._addImageButton.Size = new System.Drawing.Size(75, 23);
        this._addImageButton.TabIndex = 1;
        this._addImageButton.Text = "Add...";
        this._tooltip.SetToolTip(this._addImageButton, "Add photos to the list");
        this._addImageButton.UseVisualStyleBackColor = true;
        this._addImageButton.Click += new System.EventHandler(this.addImageButton_Click);
        // 
        // _deleteImageButton
        // 
        this._deleteImageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this._deleteImageButton.Location = new System.Drawing.Point(397, 41);
        this._deleteImageButton.Name = "_deleteImageButton";
        this._deleteImageButton.Size = new System.Drawing.Size(75, 23);
        this._deleteImageButton.TabIndex = 2;
        this._deleteImageButton.Text = "Delete";
        this._tooltip.SetToolTip(this._deleteImageButton, "Remove the selected photos from the list");
        this._deleteImageButton.UseVisualStyleBackColor = true;
        this._deleteImageButton.Click += new System.EventHandler(this.deleteImageButton_Click);
        // 
        // _listBox
        // 
        this._listBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this._listBox.ContextMenuStrip = this._contextMenu;
        this._listBox.FormattingEnabled = true;
        this._listBox.HorizontalScrollbar = true;
        this._listBox.Location = new System.Drawing.Point(12, 12);
        this._listBox.Name = "_listBox";
        this._listBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
        this._listBox.Size = new System.Drawing.Size(379, 238);
        this._listBox.TabIndex = 0;
        this._listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
        // 
        // _contextMenu
        // 
        this._contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._addFilesMenuItem,
            this._removeFilesMenuItem});
        this._contextMenu.Name = "_contextMenu";
        this._contextMenu.Size = new System.Drawing.Size(118, 48);
        // 
        // _addFilesMenuItem
        // 
        this._addFilesMenuItem.Name = "_addFilesMenuItem";
        this._addFilesMenuItem.Size = new System.Drawing.Size(117, 22);
        this._addFilesMenuItem.Text = "Add...";
        this._addFilesMenuItem.Click += new System.EventHandler(this.addImageButton_Click);
        // 
        // _removeFilesMenuItem
        // 
        this._removeFilesMenuItem.Name = "_removeFilesMenuItem";
        this._removeFilesMenuItem.Size = new System.Drawing.Size(117, 22);
        this._removeFilesMenuItem.Text = "Delete";
        this._removeFilesMenuItem.Click += new System.EventHandler(this.deleteImageButton_Click);
        // 
        // _clearListButton
        // 
        this._clearListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this._clearListButton.Location = new System.Drawing.Point(397, 70);
        this._clearListButton.Name = "_clearListButton";
        this._clearListButton.Size = new System.Drawing.Size(75, 23);
        this._clearListButton.TabIndex = 3;
        this._clearListButton.Text = "Clear";
        this._tooltip.SetToolTip(this._clearListButton, "Remove all photos from the list");
        this._clearListButton.UseVisualStyleBackColor = true;
        this._clearListButton.Click += new System.EventHandler(this.clearListButton_Click);
        // 
        // StringListForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(484, 262);
        this.Controls.Add(this._clearListButton);
        this.Controls.Add(this._listBox);
        this.Controls.Add(this._deleteImageButton);
        this.Controls.Add(this._addImageButton);
        this.MinimizeBox = false;
        this.Name = "StringListForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Ignored photos";
        this._contextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
