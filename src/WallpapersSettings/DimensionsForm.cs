/*
 * Dialog that edits two numbers: seconds between checks (1 to 86400) and days between wallpaper
 * changes (0 to 3650). The constructor seeds both values, and the caller reads them back through
 * CheckingInterval and CustomDays after ShowDialog returns. Save returns OK and Cancel returns
 * Cancel, also through the Enter and Escape keys.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;



public    sealed    class DimensionsForm : Form
{
    private IContainer components;

    private NumericUpDown
        photosCheckingIntervalNumericUpDown;

    private Label
        photosCheckingIntervalLabel;

    private Label
        secondsLabel;

    private NumericUpDown
        photosChangingIntervalNumericUpDown;

    private Label
        photosChangingIntervalLabel;

    private NumericUpDown
        maximalPhotoSizeMBNumericUpDown;

    private Label
        maximalPhotoSizeMBLabel;

    private NumericUpDown
        additionalNumericUpDown;

    private Button
        saveButton;

    private Button
        cancelButton;



    public DimensionsForm(
        Double checkingInterval,
        Int32 customDays)
    {
        InitializeComponent();

        // The NumericUpDown Value setter throws ArgumentOutOfRangeException for values outside the
        // spinner's range, for example a checking interval of 0 against the minimum of 1, or more
        // than 3650 days.
        photosCheckingIntervalNumericUpDown.Value = (Decimal)checkingInterval;
        photosChangingIntervalNumericUpDown.Value = customDays;
    }



    /// <summary>
    /// Seconds between two checks of the time of change
    /// </summary>
    public Double CheckingInterval
    {
        get { return (Double)photosCheckingIntervalNumericUpDown.Value; }
    }



    /// <summary>
    /// Days between two changes of the wallpaper
    /// </summary>
    public Int32 CustomDays
    {
        get { return (Int32)photosChangingIntervalNumericUpDown.Value; }
    }



    private void InitializeComponent()
    {
        this.photosCheckingIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
        this.photosCheckingIntervalLabel = new System.Windows.Forms.Label();
        this.secondsLabel = new System.Windows.Forms.Label();
        this.photosChangingIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
        this.photosChangingIntervalLabel = new System.Windows.Forms.Label();
        this.maximalPhotoSizeMBNumericUpDown = new System.Windows.Forms.NumericUpDown();
        this.maximalPhotoSizeMBLabel = new System.Windows.Forms.Label();
        this.additionalNumericUpDown = new System.Windows.Forms.NumericUpDown();
        this.saveButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.photosCheckingIntervalNumericUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.photosChangingIntervalNumericUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.maximalPhotoSizeMBNumericUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.additionalNumericUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // photosCheckingIntervalLabel
        // 
        this.photosCheckingIntervalLabel.AutoSize = true;
        this.photosCheckingIntervalLabel.Location = new System.Drawing.Point(12, 14);
        this.photosCheckingIntervalLabel.Name = "photosCheckingIntervalLabel";
        this.photosCheckingIntervalLabel.Size = new System.Drawing.Size(150, 13);
        this.photosCheckingIntervalLabel.TabIndex = 0;
        this.photosCheckingIntervalLabel.Text = "Check the time of change every";
        // 
        // photosCheckingIntervalNumericUpDown
        // 
        this.photosCheckingIntervalNumericUpDown.Location = new System.Drawing.Point(200, 12);
        this.photosCheckingIntervalNumericUpDown.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
        this.photosCheckingIntervalNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.photosCheckingIntervalNumericUpDown.Name = "photosCheckingIntervalNumericUpDown";
        this.photosCheckingIntervalNumericUpDown.Size = new System.Drawing.Size(70, 20);
        this.photosCheckingIntervalNumericUpDown.TabIndex = 1;
        this.photosCheckingIntervalNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // secondsLabel
        // 
        this.secondsLabel.AutoSize = true;
        this.secondsLabel.Location = new System.Drawing.Point(276, 14);
        this.secondsLabel.Name = "secondsLabel";
        this.secondsLabel.Size = new System.Drawing.Size(47, 13);
        this.secondsLabel.TabIndex = 2;
        this.secondsLabel.Text = "seconds";
        // 
        // photosChangingIntervalLabel
        // 
        this.photosChangingIntervalLabel.AutoSize = true;
        this.photosChangingIntervalLabel.Location = new System.Drawing.Point(12, 40);
        this.photosChangingIntervalLabel.Name = "photosChangingIntervalLabel";
        this.photosChangingIntervalLabel.Size = new System.Drawing.Size(150, 13);
        this.photosChangingIntervalLabel.TabIndex = 3;
        this.photosChangingIntervalLabel.Text = "Change the wallpaper every (days)";
        // 
        // photosChangingIntervalNumericUpDown
        // 
        this.photosChangingIntervalNumericUpDown.Location = new System.Drawing.Point(200, 38);
        this.photosChangingIntervalNumericUpDown.Maximum = new decimal(new int[] {
            3650,
            0,
            0,
            0});
        this.photosChangingIntervalNumericUpDown.Name = "photosChangingIntervalNumericUpDown";
        this.photosChangingIntervalNumericUpDown.Size = new System.Drawing.Size(70, 20);
        this.photosChangingIntervalNumericUpDown.TabIndex = 4;
        // 
        // maximalPhotoSizeMBLabel
        // 
        this.maximalPhotoSizeMBLabel.AutoSize = true;
        this.maximalPhotoSizeMBLabel.Location = new System.Drawing.Point(12, 66);
        this.maximalPhotoSizeMBLabel.Name = "maximalPhotoSizeMBLabel";
        this.maximalPhotoSizeMBLabel.Size = new System.Drawing.Size(150, 13);
        this.maximalPhotoSizeMBLabel.TabIndex = 5;
        this.maximalPhotoSizeMBLabel.Text = "Maximal photo size (MB)";
        // 
        // maximalPhotoSizeMBNumericUpDown
        // 
        this.maximalPhotoSizeMBNumericUpDown.Location = new System.Drawing.Point(200, 64);
        this.maximalPhotoSizeMBNumericUpDown.Name = "maximalPhotoSizeMBNumericUpDown";
        this.maximalPhotoSizeMBNumericUpDown.Size = new System.Drawing.Size(70, 20);
        this.maximalPhotoSizeMBNumericUpDown.TabIndex = 6;
        // 
        // additionalNumericUpDown
        // 
        this.additionalNumericUpDown.Location = new System.Drawing.Point(200, 90);
        this.additionalNumericUpDown.Name = "additionalNumericUpDown";
        this.additionalNumericUpDown.Size = new System.Drawing.Size(70, 20);
        this.additionalNumericUpDown.TabIndex = 7;
        // 
        // saveButton
        // 
        this.saveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.saveButton.Location = new System.Drawing.Point(167, 124);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new System.Drawing.Size(75, 23);
        this.saveButton.TabIndex = 8;
        this.saveButton.Text = "Save";
        this.saveButton.UseVisualStyleBackColor = true;
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(248, 124);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 9;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        // 
        // DimensionsForm
        // 
        this.AcceptButton = this.saveButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(335, 159);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.additionalNumericUpDown);
        this.Controls.Add(this.maximalPhotoSizeMBNumericUpDown);
        this.Controls.Add(this.maximalPhotoSizeMBLabel);
        this.Controls.Add(this.photosChangingIntervalNumericUpDown);
        this.Controls.Add(this.photosChangingIntervalLabel);
        this.Controls.Add(this.secondsLabel);
        this.Controls.Add(this.photosCheckingIntervalNumericUpDown);
        this.Controls.Add(this.photosCheckingIntervalLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DimensionsForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Intervals";
        ((System.ComponentModel.ISupportInitialize)(this.photosCheckingIntervalNumericUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.photosChangingIntervalNumericUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.maximalPhotoSizeMBNumericUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.additionalNumericUpDown)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }



    protected override void Dispose(Boolean disposing)
    {
        if (disposing)

            if (this.components != null)

                this.components.Dispose();



        base.Dispose(disposing);
    }
}
