// Stand-in for DevExpress.Xpf.Docking and the layout control: WPF panels that hold their children.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Layout.Core { }

namespace DevExpress.Xpf.Docking
{
	public class BaseLayoutItem : ContentControl
	{
		public object Caption { get; set; }
		public bool ShowCaption { get; set; }
		public double ItemWidth { get; set; }
	}

	public class LayoutPanel : BaseLayoutItem { }

	[ContentProperty("Items")]
	public class LayoutGroup : BaseLayoutItem
	{
		public LayoutGroup() { Items = new System.Collections.ObjectModel.ObservableCollection<BaseLayoutItem>(); }
		public System.Collections.ObjectModel.ObservableCollection<BaseLayoutItem> Items { get; private set; }
		public Orientation Orientation { get; set; }
	}

	[ContentProperty("LayoutRoot")]
	public class DockLayoutManager : Control
	{
		public LayoutGroup LayoutRoot { get; set; }
	}
}

namespace DevExpress.Xpf.LayoutControl
{
	public enum LayoutGroupView { Group, GroupBox, Tabs }

	public class LayoutGroup : StackPanel
	{
		public LayoutGroupView View { get; set; }
		public object Header { get; set; }
		public event EventHandler<DevExpress.Xpf.Core.ValueChangedEventArgs<FrameworkElement>> SelectedTabChildChanged;
	}

	public class LayoutControl : LayoutGroup { }
}
