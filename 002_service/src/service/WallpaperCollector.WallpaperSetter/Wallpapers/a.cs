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
    }



    private sealed class ResolutionHolder
    {
        public Resolution Selected;
    }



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



    protected override void Dispose(Boolean disposing)
    {
        if (disposing)

            if (this.components != null)

                this.components.Dispose();



        base.Dispose(disposing);
    }
}
