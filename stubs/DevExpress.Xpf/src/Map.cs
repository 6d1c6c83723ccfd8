// Stand-in for DevExpress.Xpf.Map: a WPF control that holds its layers, center and zoom; layers hold their map items. Nothing is drawn.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Map
{
	public class CoordPoint { }

	public class GeoPoint : CoordPoint
	{
		public GeoPoint() { }
		public GeoPoint(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}

namespace DevExpress.Map.Core { }

namespace DevExpress.Xpf.Map.Native { }

namespace DevExpress.Xpf.Map
{
	using DevExpress.Map;

	public class ViewportChangedEventArgs : EventArgs { }
	public delegate void ViewportChangedEventHandler(object sender, ViewportChangedEventArgs e);
	public class DataLoadedEventArgs : EventArgs { }
	public delegate void DataLoadedEventHandler(object sender, DataLoadedEventArgs e);

	public class MapItem : DependencyObject { }

	public class MapPushpin : MapItem
	{
		public GeoPoint Location { get; set; }
		public object Text { get; set; }
	}

	public class MapPolyline : MapItem
	{
		public MapPolyline() { Points = new ObservableCollection<CoordPoint>(); }
		public ObservableCollection<CoordPoint> Points { get; set; }
	}

	public class MapDataAdapterBase : DependencyObject { }

	public class ListSourceDataAdapter : MapDataAdapterBase
	{
		public object DataSource { get; set; }
	}

	public class LayerBase : Control { }

	[ContentProperty("Items")]
	public class VectorLayer : LayerBase
	{
		public VectorLayer() { Items = new ObservableCollection<MapItem>(); }
		public ObservableCollection<MapItem> Items { get; private set; }
		public MapDataAdapterBase Data { get; set; }
		public event ViewportChangedEventHandler ViewportChanged;
		public event DataLoadedEventHandler DataLoaded;
	}

	[ContentProperty("Layers")]
	public class MapControl : Control
	{
		public MapControl() { Layers = new ObservableCollection<LayerBase>(); }
		public ObservableCollection<LayerBase> Layers { get; private set; }
		public GeoPoint CenterPoint { get; set; }
		public double ZoomLevel { get; set; }
	}
}
