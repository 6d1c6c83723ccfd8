// Stand-in for DevExpress WinForms (DevExpress.XtraLayout), written for this project: a panel that
// stacks its items from top to bottom, each control to the right of its item's caption; a control
// that can grow (a rich text box, a grid) takes the height left over.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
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
        public bool GroupBordersVisible { get; set; } = true;

    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private const int Margin4 = 4, CaptionWidth = 110, RowHeight = 24;
        private readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();

        public LayoutControlGroup Root { get; set; }

        public void BeginInit() { }

        public void EndInit() { PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Root == null) return;
            List<BaseLayoutItem> rows = new List<BaseLayoutItem>();
            Flatten(Root, rows);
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

        private static bool Grows(BaseLayoutItem row)
        {
            LayoutControlItem item = row as LayoutControlItem;
            return item != null && (item.Control is TextBoxBase && ((TextBoxBase)item.Control).Multiline || item.Control is XtraGrid.GridControl);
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
