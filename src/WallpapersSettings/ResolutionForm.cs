/*
 * Lets the user pick a minimal wallpaper resolution or turn the limit off. The list holds standard
 * sizes plus the primary screen's size and any saved minimum, sorted. The nested Resolution orders
 * sizes by their longer side and then their shorter side, and ResolutionHolder keeps the current
 * choice, which selection_Changed refreshes from the check box and the combo box. MinimalWidth and
 * MinimalHeight both read that holder, so they are null together when the check box is clear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



public    sealed partial    class ResolutionForm : Form
{
    private sealed partial class Resolution: IComparable<Resolution>
    {
        private readonly Int32 _horizontal, _vertical;



        public Resolution(
            Int32 horizontal,
            Int32 vertical)
        {
            _horizontal = horizontal;
            _vertical = vertical;
        }



        public Resolution(

            Size size)
        {
            _horizontal = size.Width;
            _vertical = size.Height;
        }



        public override String ToString()
        {
            return String.Format(

                "{0}x{1}",

                _horizontal,

                this._vertical);
        }



        /// <summary>
        /// The comparison ignores orientation. 1024x768 and 768x1024 both give long 1024 and short
        /// 768, so they compare as equal, while 1280x800 sorts before 1280x1024 on the short side.
        /// </summary>
        public Int32 CompareTo(

            Resolution other)
        {
            var r = GetOrientedLongSize().CompareTo(

                other.GetOrientedLongSize());

            if (r != 0)

                return r;

            return GetOrientedShortSize().CompareTo(

                other.GetOrientedShortSize());
        }



        public Int32 GetOrientedLongSize()
        {
            return Math.Max(_horizontal, _vertical);
        }



        public Int32 GetOrientedShortSize()
        {
            return Math.Min(_horizontal, _vertical);
        }



        public Size GetSize()
        {
            return new Size(_horizontal, _vertical);
        }
    }



    /// <summary>
    /// Holds the single chosen Resolution; null stands for no minimal size.
    /// </summary>
    private sealed class ResolutionHolder
    {
        public Resolution Selected;
    }



    /// <summary>
    /// This static list is shared by every form. The constructor copies it before adding entries,
    /// so the shared list itself never grows.
    /// </summary>
    private static readonly List<Resolution> _defaultStandardResolutions =

        new List<Resolution>()


            {

                new Resolution(800, 600),
                new Resolution(1024, 768),
                new Resolution(1280, 800),
                new Resolution(1280, 1024),
                new Resolution(1600, 1280),

                new Resolution(1920, 1080),
                new Resolution(1920, 1200),
                new Resolution(2048, 1152),

                new Resolution(2560, 1440),
                new Resolution(2560, 1600),
            };



    private IContainer components;
    private CheckBox resolutionAwareSelectionCheckBox;
    private ComboBox standardResolutionComboBox;
    private readonly ResolutionHolder _resolutionHolder = new ResolutionHolder();



    public ResolutionForm(
        Nullable<Int32> minimalWidth,
        Nullable<Int32> minimalHeight)
    {
        InitializeComponent();

        var screenResolution = new Resolution(SystemInformation.PrimaryMonitorSize);
        var resolutions = new List<Resolution>(_defaultStandardResolutions);

        // A saved minimum counts only when both width and height are present; otherwise the
        // screen's size is preselected.
        var isResolutionAware = minimalWidth != null && minimalHeight != null;
        var selected = isResolutionAware
            ? new Resolution(minimalWidth.Value, minimalHeight.Value)
            : screenResolution;

        // the screen's size and the saved minimum are listed too
        foreach (var listed in new[] { screenResolution, selected })

            if (!resolutions.Exists(resolution => resolution.ToString() == listed.ToString()))

                resolutions.Add(listed);

        // Sorting uses Resolution.CompareTo. Duplicates were found above by their "WxH" text, so a
        // screen of 1024x768 is not listed twice.
        resolutions.Sort();
        standardResolutionComboBox.Items.AddRange(resolutions.ToArray());

        // selected is in the list by now, so a match is found. Math.Max only keeps a -1 from
        // FindIndex away from SelectedIndex.
        standardResolutionComboBox.SelectedIndex = Math.Max(0, resolutions.FindIndex(

            resolution => resolution.ToString() == selected.ToString()));

        resolutionAwareSelectionCheckBox.Checked = isResolutionAware;
        // Fills the holder from the starting state of the check box and the combo box, so
        // MinimalWidth and MinimalHeight match the shown controls before the user changes
        // anything.
        selection_Changed(this, EventArgs.Empty);
    }



    /// <summary>
    /// The chosen width, or null when wallpapers of any size are allowed
    /// </summary>
    public Nullable<Int32> MinimalWidth
    {
        // GetSize keeps the orientation it was given, so a 768x1024 choice gives width 768 and
        // height 1024.
        get
        {
            return _resolutionHolder.Selected == null
                ? (Nullable<Int32>)null
                : _resolutionHolder.Selected.GetSize().Width;
        }
    }



    /// <summary>
    /// The chosen height, or null when wallpapers of any size are allowed
    /// </summary>
    public Nullable<Int32> MinimalHeight
    {
        get
        {
            return _resolutionHolder.Selected == null
                ? (Nullable<Int32>)null
                : _resolutionHolder.Selected.GetSize().Height;
        }
    }



    private void selection_Changed(Object sender, EventArgs e)
    {
        // The combo box holds the Resolution objects themselves, shown through their ToString, so
        // SelectedItem casts straight back.
        _resolutionHolder.Selected = resolutionAwareSelectionCheckBox.Checked
            ? (Resolution)standardResolutionComboBox.SelectedItem
            : null;
    }



    protected override void Dispose(Boolean disposing)
    {
        if (disposing)

            if (this.components != null)

                this.components.Dispose();



        base.Dispose(disposing);
    }
}
