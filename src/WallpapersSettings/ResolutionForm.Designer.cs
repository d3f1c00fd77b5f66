partial class ResolutionForm
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.resolutionAwareSelectionCheckBox = new System.Windows.Forms.CheckBox();
        this.standardResolutionComboBox = new System.Windows.Forms.ComboBox();
        this.SuspendLayout();
        // 
        // resolutionAwareSelectionCheckBox
        // 
        this.resolutionAwareSelectionCheckBox.AutoSize = true;
        this.resolutionAwareSelectionCheckBox.Location = new System.Drawing.Point(12, 12);
        this.resolutionAwareSelectionCheckBox.Name = "resolutionAwareSelectionCheckBox";
        this.resolutionAwareSelectionCheckBox.Size = new System.Drawing.Size(250, 17);
        this.resolutionAwareSelectionCheckBox.TabIndex = 0;
        this.resolutionAwareSelectionCheckBox.Text = "Wallpapers must be at least of the resolution";
        this.resolutionAwareSelectionCheckBox.UseVisualStyleBackColor = true;
        this.resolutionAwareSelectionCheckBox.CheckedChanged += new System.EventHandler(this.selection_Changed);
        // 
        // standardResolutionComboBox
        // 
        this.standardResolutionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.standardResolutionComboBox.FormattingEnabled = true;
        this.standardResolutionComboBox.Location = new System.Drawing.Point(12, 38);
        this.standardResolutionComboBox.Name = "standardResolutionComboBox";
        this.standardResolutionComboBox.Size = new System.Drawing.Size(260, 21);
        this.standardResolutionComboBox.TabIndex = 1;
        this.standardResolutionComboBox.SelectedIndexChanged += new System.EventHandler(this.selection_Changed);
        // 
        // ResolutionForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(284, 71);
        this.Controls.Add(this.standardResolutionComboBox);
        this.Controls.Add(this.resolutionAwareSelectionCheckBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ResolutionForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Minimum resolution";
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
