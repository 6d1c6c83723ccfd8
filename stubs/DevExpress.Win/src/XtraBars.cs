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
        public List<AlertButton> Buttons { get; } = new List<AlertButton>();

        /// <summary>The alerts now open, oldest first.</summary>
        public List<AlertInfo> AlertFormList { get; } = new List<AlertInfo>();

        public event AlertButtonClickEventHandler ButtonClick;
        public event AlertFormLoadEventHandler FormLoad;
        public event AlertFormClosingEventHandler FormClosing;

        /// <summary>Shows a pop-up with the caption and text and the control's buttons.</summary>
        public void Show(Form owner, string caption, string text)
        {
            var form = new AlertForm(this, caption, text);
            AlertFormList.Add(new AlertInfo(form));
            AlertFormLoadEventHandler load = FormLoad;
            if (load != null) load(this, new AlertFormLoadEventArgs(form) { Info = AlertFormList[AlertFormList.Count - 1] });
            form.Show();
        }

        internal void OnButtonClick(AlertButton button, AlertForm form)
        {
            AlertButtonClickEventHandler handler = ButtonClick;
            if (handler != null) handler(this, new AlertButtonClickEventArgs(button, form));
        }

        internal void OnFormClosing(AlertForm form)
        {
            AlertFormClosingEventHandler handler = FormClosing;
            if (handler != null) handler(this, new AlertFormClosingEventArgs(form));
            AlertFormList.RemoveAll(info => info.AlertForm == form);
        }
    }

    public class AlertInfo
    {
        internal AlertInfo(AlertForm form)
        {
            AlertForm = form;
        }

        public AlertForm AlertForm { get; private set; }
        public object Tag { get; set; }
    }

    /// <summary>The pop-up: a small top-most window in the bottom-right corner of the screen.</summary>
    public class AlertForm : Form
    {
        private readonly AlertControl owner;
        private bool closing;

        internal AlertForm(AlertControl owner, string caption, string text)
        {
            this.owner = owner;
            Text = caption;
            TopMost = true;
            ShowInTaskbar = false;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(260, 70);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
            Controls.Add(new Label { Text = text, Location = new Point(8, 8), Size = new Size(200, 54) });
            int x = ClientSize.Width - 30;
            foreach (AlertButton alertButton in owner.Buttons)
            {
                AlertButton pressed = alertButton;
                var button = new Button { Image = alertButton.Image, Location = new Point(x, 8), Size = new Size(24, 24) };
                button.Click += (sender, e) => owner.OnButtonClick(pressed, this);
                Controls.Add(button);
                x -= 28;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (closing) return;
            closing = true;
            owner.OnFormClosing(this);
        }
    }

    public class AlertButton
    {
        public AlertButton(Image image)
        {
            Image = image;
        }

        public Image Image { get; private set; }
    }

    public class AlertButtonClickEventArgs : EventArgs
    {
        public AlertButtonClickEventArgs(AlertButton button, AlertForm alertForm)
        {
            Button = button;
            AlertForm = alertForm;
        }

        public AlertButton Button { get; private set; }
        public AlertForm AlertForm { get; private set; }
    }

    public class AlertFormLoadEventArgs : EventArgs
    {
        public AlertFormLoadEventArgs(AlertForm alertForm)
        {
            AlertForm = alertForm;
        }

        public AlertForm AlertForm { get; private set; }
        public AlertInfo Info { get; internal set; }
    }

    public class AlertFormClosingEventArgs : EventArgs
    {
        public AlertFormClosingEventArgs(AlertForm alertForm)
        {
            AlertForm = alertForm;
        }

        public AlertForm AlertForm { get; private set; }
    }

    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);
    public delegate void AlertFormLoadEventHandler(object sender, AlertFormLoadEventArgs e);
    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);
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

        private bool enabled = true;

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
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

    public class BarCheckItem : BarItem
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

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }

        public BarItem Item { get; private set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
    }

    public class BarSubItem : BarItem
    {
        private readonly LinksInfo linksPersistInfo = new LinksInfo();

        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
    }

    public class BarDockControl : Control
    {
    }

    /// <summary>Keeps its items and dock controls; no menu is drawn.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        private readonly BarItems items = new BarItems();

        public BarManager() { }

        public BarManager(IContainer container) { if (container != null) container.Add(this); }

        public List<BarDockControl> DockControls { get { return dockControls; } }
        public BarItems Items { get { return items; } }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemClickEventArgs : EventArgs
    {
    }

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
        public bool Visible { get; set; } = true;
        public List<RibbonPageGroup> Groups { get { return groups; } }
    }

    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        private bool closing;

        /// <summary>
        /// FormClosing is raised once per close: a handler that ends the application (which closes
        /// the open forms, this one too) does not run again for this form.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (closing) return;
            closing = true;
            try { base.OnFormClosing(e); }
            finally { closing = false; }
        }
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
                state += page.Text + page.Visible + "|";
                foreach (RibbonPageGroup group in page.Groups)
                    foreach (BarItem item in group.ItemLinks) state += item.DisplayText + item.Enabled + "|";
            }
            if (state == shown) return;
            shown = state;
            int selected = tabs.SelectedIndex;
            tabs.TabPages.Clear();
            foreach (RibbonPage page in pages)
            {
                if (!page.Visible) continue;
                TabPage tab = new TabPage(page.Text ?? "");
                FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (RibbonPageGroup group in page.Groups)
                    foreach (BarItem item in group.ItemLinks)
                    {
                        Button button = new Button { Text = item.DisplayText, AutoSize = true, Enabled = item.Enabled };
                        if (item.Appearance.BackColor != Color.Empty) button.BackColor = item.Appearance.BackColor;
                        BarItem clicked = item;
                        button.Click += (sender, e) => clicked.PerformClick();
                        row.Controls.Add(button);
                    }
                tab.Controls.Add(row);
                tabs.TabPages.Add(tab);
            }
            if (selected > 0 && selected < tabs.TabPages.Count) tabs.SelectedIndex = selected;
        }
    }
}
