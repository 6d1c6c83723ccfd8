// Stand-in for DevExpress WinForms (DevExpress.Utils), written for this project.
using System.Drawing;

namespace DevExpress.Utils
{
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
        public bool Options { get; set; }
    }

    /// <summary>Which parts of a layout are saved: the five flags of the constructor.</summary>
    public class OptionsLayoutBase
    {
        public static readonly OptionsLayoutBase FullLayout = new OptionsLayoutBase(true, true, true, true, true);

        public OptionsLayoutBase(bool storeAppearance, bool storeLayout, bool storeOptions, bool storeVisualOptions, bool storeAll)
        {
            StoreAppearance = storeAppearance;
            StoreLayout = storeLayout;
            StoreOptions = storeOptions;
            StoreVisualOptions = storeVisualOptions;
            StoreAll = storeAll;
        }

        public bool StoreAppearance { get; private set; }
        public bool StoreLayout { get; private set; }
        public bool StoreOptions { get; private set; }
        public bool StoreVisualOptions { get; private set; }
        public bool StoreAll { get; private set; }
    }
}
