// Stand-in for DevExpress WinForms (DevExpress.XtraBars: alerts, bar items, ribbon), written for this
// project: the ribbon is a plain strip of tab pages, each page group a row of buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }

    public class AlertControl : Component
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public AlertControl() { }

        public AlertControl(IContainer container) { if (container != null) container.Add(this); }

        public AlertFormLocation FormLocation { get; set; }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A ribbon item: shown as a button in each group that links it.</summary>
    public class BarItem : Component
    {
        private string caption = "";
        private readonly AppearanceObject appearance = new AppearanceObject();
        internal event EventHandler Changed;

        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public AppearanceObject Appearance { get { return appearance; } }

        protected void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        public void PerformClick()
        {
            ItemClickEventHandler handler = ItemClick;
            if (handler != null) handler(this, new ItemClickEventArgs(this));
        }

        internal virtual string DisplayText { get { return caption; } }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>An item with an editor; its value is shown after the caption.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public RepositoryItem Edit { get; set; }
        public object EditValue { get { return editValue; } set { editValue = value; OnChanged(); } }

        internal override string DisplayText { get { return Caption + " " + Convert.ToString(editValue); } }
    }

    public class BarItemLinkCollection : List<BarItem>
    {
    }

    public class BarItems : List<BarItem>
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControlGallery
    {
        public Size ImageSize { get; set; }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        private readonly GalleryControlGallery gallery = new GalleryControlGallery();

        public GalleryControlGallery Gallery { get { return gallery; } }
    }

    public class RibbonPageGroup : Component
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        internal FlowLayoutPanel Panel { get; set; }
    }

    public class RibbonPage : Component
    {
        private readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();

        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get { return groups; } }
    }

    /// <summary>
    /// The ribbon: a tab per page; each group of a page is a row of buttons, one per linked item,
    /// laid out again when the items change or a group links a new item.
    /// </summary>
    public class RibbonControl : Control
    {
        private readonly BarItems items = new BarItems();
        private readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
        private readonly List<RibbonPage> pages = new List<RibbonPage>();
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly Timer layoutTimer = new Timer { Interval = 500 };
        private string shown;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 100;
            Controls.Add(tabs);
            layoutTimer.Tick += (sender, e) => Relayout();
            layoutTimer.Start();
        }

        public BarItems Items { get { return items; } }
        public List<RepositoryItem> RepositoryItems { get { return repositoryItems; } }
        public List<RibbonPage> Pages { get { return pages; } }

        /// <summary>Builds the tabs again when pages, groups, links or captions changed.</summary>
        public void Relayout()
        {
            string state = "";
            foreach (RibbonPage page in pages)
            {
                state += page.Text + "|";
                foreach (RibbonPageGroup group in page.Groups)
                    foreach (BarItem item in group.ItemLinks) state += item.DisplayText + "|";
            }
            if (state == shown) return;
            shown = state;
            tabs.TabPages.Clear();
            foreach (RibbonPage page in pages)
            {
                TabPage tab = new TabPage(page.Text ?? "");
                FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (RibbonPageGroup group in page.Groups)
                    foreach (BarItem item in group.ItemLinks)
                    {
                        Button button = new Button { Text = item.DisplayText, AutoSize = true };
                        if (item.Appearance.BackColor != Color.Empty) button.BackColor = item.Appearance.BackColor;
                        BarItem clicked = item;
                        button.Click += (sender, e) => clicked.PerformClick();
                        row.Controls.Add(button);
                    }
                tab.Controls.Add(row);
                tabs.TabPages.Add(tab);
            }
        }
    }
}
