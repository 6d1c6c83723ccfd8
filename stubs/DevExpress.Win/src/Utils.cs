// Stand-in for DevExpress WinForms (DevExpress.Utils), written for this project.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum Locations { Default, Top, Left, Right, Bottom }

    public enum DefaultBoolean { True, False, Default }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Appearance of a control: colours, font and text options.</summary>
    public class AppearanceObject
    {
        private readonly TextOptions textOptions = new TextOptions();

        public TextOptions TextOptions { get { return textOptions; } }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }


    /// <summary>The designer's image list component (holds no images).</summary>
    public class ImageCollection : Component
    {
        public ImageCollection(IContainer container) { if (container != null) container.Add(this); }
    }
}

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }
}
