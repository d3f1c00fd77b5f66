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



    protected override void Dispose(Boolean disposing)
    {
        if (disposing)

            if (this.components != null)

                this.components.Dispose();



        base.Dispose(disposing);
    }
}
