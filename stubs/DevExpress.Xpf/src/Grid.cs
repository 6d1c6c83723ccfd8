// Stand-in for DevExpress.Xpf.Grid: a WPF control that holds its items, view and selection and raises the events the project handles.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid
{
	public class ItemsSourceChangedEventArgs : RoutedEventArgs
	{
		public object OldItemsSource { get; set; }
		public object NewItemsSource { get; set; }
	}
	public delegate void ItemsSourceChangedEventHandler(object sender, ItemsSourceChangedEventArgs e);

	public class GridSelectionChangedEventArgs : RoutedEventArgs { }
	public delegate void GridSelectionChangedEventHandler(object sender, GridSelectionChangedEventArgs e);

	public class SelectedItemChangedEventArgs : RoutedEventArgs
	{
		public object OldItem { get; set; }
		public object NewItem { get; set; }
	}
	public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);

	public class CustomColumnDisplayTextEventArgs : EventArgs
	{
		public object Value { get; set; }
		public string DisplayText { get; set; }
	}
	public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

	public class DataViewBase : Control { }
	public class TableView : DataViewBase { }
	public class CardView : DataViewBase { }

	public class GridControl : Control
	{
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(object), typeof(GridControl),
			new PropertyMetadata(null, (d, e) => ((GridControl)d).OnItemsSourceChanged(e.OldValue, e.NewValue)));
		public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(GridControl),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((GridControl)d).OnSelectedItemChanged(e.OldValue, e.NewValue)));
		public event ItemsSourceChangedEventHandler ItemsSourceChanged;
		public event GridSelectionChangedEventHandler SelectionChanged;
		public event SelectedItemChangedEventHandler SelectedItemChanged;
		public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

		public DataViewBase View { get; set; }

		public object ItemsSource
		{
			get { return GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}

		void OnItemsSourceChanged(object oldValue, object newValue)
		{
			if (ItemsSourceChanged != null) ItemsSourceChanged(this, new ItemsSourceChangedEventArgs { OldItemsSource = oldValue, NewItemsSource = newValue });
		}

		public object SelectedItem
		{
			get { return GetValue(SelectedItemProperty); }
			set { SetValue(SelectedItemProperty, value); }
		}

		void OnSelectedItemChanged(object oldValue, object newValue)
		{
			if (SelectedItemChanged != null) SelectedItemChanged(this, new SelectedItemChangedEventArgs { OldItem = oldValue, NewItem = newValue });
			if (SelectionChanged != null) SelectionChanged(this, new GridSelectionChangedEventArgs());
		}

		public object CurrentItem { get { return SelectedItem; } set { SelectedItem = value; } }

		public void RefreshData() { RequestSynchronizationCore(); }
		protected virtual void RequestSynchronizationCore() { }
	}
}
