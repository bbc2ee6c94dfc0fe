// Stand-in for DevExpress.Utils (DevExpress can't be had here): the settings that only shape the
// look of the controls, kept as plain values.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    public enum FormatType
    {
        None,
        Numeric
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }

        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseBorderColor { get; set; }

        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BorderColor { get; set; }

        public FontStyle FontStyleDelta { get; set; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>
    /// The images of a button, bar item or tool tip item; Changed hands a new image on to the
    /// Windows Forms control that shows it.
    /// </summary>
    public class ImageOptions
    {
        private Image _image;

        internal System.Action<Image> Changed { get; set; }

        public Image Image
        {
            get => _image;
            set
            {
                _image = value;
                Changed?.Invoke(value);
            }
        }

        public Image LargeImage { get; set; }
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }

        public int LeftIndent { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
    }
}
