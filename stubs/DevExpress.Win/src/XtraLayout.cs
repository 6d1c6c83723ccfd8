// Stand-in for DevExpress WinForms (DevExpress.XtraLayout), written for this project: a panel that
// stacks its items from top to bottom, each control to the right of its item's caption; a control
// that can grow (a rich text box, a grid) takes the height left over. Items that the designer gave
// a size are placed where it put them instead.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class BaseLayoutItem : ISupportInitialize
    {
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.LayoutVisibility Visibility { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public bool AllowHotTrack { get; set; }
        public string CustomizationFormText { get; set; }
        public Utils.Padding Padding { get; set; }
        public DevExpress.Utils.Locations TextLocation { get; set; }
        public string ToolTip { get; set; }
        public int TextToControlDistance { get; set; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        internal LayoutControl Owner { get; set; }

        /// <summary>The item's control; a new one replaces the old one in its layout control, which comes to the front.</summary>
        public Control Control
        {
            get { return control; }
            set
            {
                if (Owner != null && control != null && control != value) Owner.Controls.Remove(control);
                control = value;
                if (Owner != null)
                {
                    Owner.PerformLayout();
                    Owner.BringToFront();
                }
            }
        }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }

    public class SplitterItem : BaseLayoutItem
    {
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();

        public List<BaseLayoutItem> Items { get { return items; } }
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutTextInAccessibility { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public Utils.Padding Spacing { get; set; }

    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class TabbedControlGroup : LayoutControlGroup
    {
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        private const int Margin4 = 4, CaptionWidth = 110, RowHeight = 24;
        private readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();

        public LayoutControlGroup Root { get; set; }

        public void BeginInit() { }

        public void EndInit() { PerformLayout(); }

        /// <summary>Adds an item with the caption and control under the items already there.</summary>
        public LayoutControlItem AddItem(string text, Control control)
        {
            if (Root == null) Root = new LayoutControlGroup();
            LayoutControlItem item = new LayoutControlItem { Text = text, Owner = this };
            item.Control = control;
            Root.Items.Add(item);
            PerformLayout();
            return item;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Root == null) return;
            List<BaseLayoutItem> rows = new List<BaseLayoutItem>();
            Flatten(Root, rows);
            if (rows.Exists(row => !row.Size.IsEmpty))
            {
                Place(Root, Point.Empty);
                return;
            }
            int fixedHeight = 0, growing = 0;
            foreach (BaseLayoutItem row in rows)
            {
                if (Grows(row)) growing++;
                else fixedHeight += RowHeight + Margin4;
            }
            int rest = Math.Max(RowHeight, (ClientSize.Height - fixedHeight - Margin4) / Math.Max(1, growing) - Margin4);
            int y = Margin4;
            foreach (BaseLayoutItem row in rows)
            {
                int height = Grows(row) ? rest : RowHeight;
                int x = Margin4;
                if (!string.IsNullOrEmpty(row.Text) && row.TextVisible)
                {
                    Label caption = Caption(row);
                    caption.Bounds = new Rectangle(x, y + 3, CaptionWidth, RowHeight - 3);
                    x += CaptionWidth + Margin4;
                }
                LayoutControlItem item = row as LayoutControlItem;
                if (item != null && item.Control != null)
                {
                    if (item.Control.Parent != this) Controls.Add(item.Control);
                    item.Control.Bounds = new Rectangle(x, y, Math.Max(10, ClientSize.Width - x - Margin4), height);
                }
                y += height + Margin4;
            }
        }

        /// <summary>Places each item at its designer location (inside its groups), caption first.</summary>
        private void Place(LayoutControlGroup group, Point origin)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                Point at = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
                LayoutControlGroup inner = item as LayoutControlGroup;
                if (inner != null)
                {
                    Place(inner, at);
                    continue;
                }
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem == null || controlItem.Control == null) continue;
                bool visible = item.Visibility != Utils.LayoutVisibility.Never;
                int x = at.X + 2;
                if (!string.IsNullOrEmpty(item.Text) && item.TextVisible)
                {
                    Label caption = Caption(item);
                    caption.Visible = visible;
                    caption.Bounds = new Rectangle(x, at.Y + 5, item.TextSize.Width + 4, Math.Max(item.TextSize.Height, 13) + 2);
                    x += item.TextSize.Width + 8;
                }
                if (controlItem.Control.Parent != this) Controls.Add(controlItem.Control);
                controlItem.Control.Visible = visible;
                controlItem.Control.Bounds = new Rectangle(x, at.Y + 2, Math.Max(10, at.X + item.Size.Width - x - 2), Math.Max(10, item.Size.Height - 4));
            }
        }

        private static bool Grows(BaseLayoutItem row)
        {
            LayoutControlItem item = row as LayoutControlItem;
            return item != null && (item.Control is TextBoxBase && ((TextBoxBase)item.Control).Multiline || item.Control is UserControl || item.Control is TreeView
                || item.Control is XtraCharts.ChartControl || item.Control is ListBox || item.Control is XtraEditors.RadioGroup);
        }

        private Label Caption(BaseLayoutItem row)
        {
            Label caption;
            if (!captions.TryGetValue(row, out caption))
            {
                caption = new Label();
                captions[row] = caption;
                Controls.Add(caption);
            }
            caption.Text = row.Text;
            if (row is LayoutControlGroup) caption.Font = new Font(Font, FontStyle.Bold);
            return caption;
        }

        private static void Flatten(LayoutControlGroup group, List<BaseLayoutItem> rows)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                LayoutControlGroup inner = item as LayoutControlGroup;
                if (inner == null)
                {
                    rows.Add(item);
                    continue;
                }
                if (!string.IsNullOrEmpty(inner.Text)) rows.Add(inner);
                Flatten(inner, rows);
            }
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left; Right = right; Top = top; Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
