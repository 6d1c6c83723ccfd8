// Stand-in for DevExpress WinForms (DevExpress.XtraMap), written for this project: the map control
// is a plain panel (no map tiles are drawn); its layers, item storages and pushpins hold their values.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraMap
{
    public class GeoPoint
    {
        public GeoPoint() { }
        public GeoPoint(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class MapPushpin
    {
        public GeoPoint Location { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
    }

    public class MapItemStorage
    {
        public List<object> Items { get; } = new List<object>();
    }

    public class VectorItemsLayer
    {
        public MapItemStorage Data { get; set; }
    }

    public class MapControl : Panel
    {
        public List<object> Layers { get; } = new List<object>();
        public GeoPoint CenterPoint { get; set; }
        public double ZoomLevel { get; set; }
    }
}

namespace DevExpress.Utils
{
    public class NotificationCollection<T> : Collection<T>
    {
    }
}
