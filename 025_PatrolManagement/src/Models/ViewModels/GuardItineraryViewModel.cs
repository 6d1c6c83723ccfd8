/*
 * View model behind the guard itinerary screen: it holds the guard, the date and time span, the
 * map items and polyline, the zoom level and the filter state, and it exposes the screen's actions
 * as DevExpress commands. Each command is created once in the constructor and reached through a
 * read-only property over a readonly field. The four date and time setters store their value and
 * then call OnDateTimeChange with the property name, and validation goes through IDataErrorInfo.
 */
using DevExpress.Map;
using DevExpress.Mvvm;
using DevExpress.Xpf.Map;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using PatrolManagement.Models.Helpers;
using QuariNex.XpoData.Elnenix;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows;

namespace PatrolManagement.Models.ViewModels
{
    /// <summary>
    /// ViewModelBase supplies GetService and the OnParameterChanged hook; IDataErrorInfo lets
    /// bindings with validation enabled query Error and the per-property indexer.
    /// </summary>
    class GuardItineraryViewModel : ViewModelBase, IDataErrorInfo
    {
        #region --- Fields
        private DateTime _fromDate;
        private DateTime _toDate;
        private DateTime _fromTime;
        private DateTime _toTime;
        private xpoGuard _guard;
        private ObservableCollection<MapItem> _mapItems;
        private MapPolyline _mapPolyline;
        private CoordPoint _firstMark;
        private double _customZoomLevel;
        private string _lastPositionAlert;
        private bool _isFilterEnabled;
        #endregion
        #region --- Commands

        public DelegateCommand<object> DrawItineraryCommand { get { return this._drawItineraryCommand; } }
        /// <summary>
        /// Each readonly command field starts as null from its initializer and gets its real
        /// instance in the constructor, the only other place a readonly field may be assigned.
        /// </summary>
        readonly DelegateCommand<object> _drawItineraryCommand = default(DelegateCommand<object>);
        public DelegateCommand LocalizeCommand { get { return this._localizeCommand; } }
        readonly DelegateCommand _localizeCommand = default(DelegateCommand);
        public DelegateCommand CloseCommand { get { return this._closeCommand; } }
        readonly DelegateCommand _closeCommand = default(DelegateCommand);
        /// <summary>
        /// Looked up through GetService on every access instead of being cached.
        /// </summary>
        DevExpress.Mvvm.ICurrentWindowService CurrentWindowService { get { return this.GetService<DevExpress.Mvvm.ICurrentWindowService>(); } }
        public DelegateCommand<object> FindPositionCommand { get { return this._findPositionCommand; } }
        readonly DelegateCommand<object> _findPositionCommand = default(DelegateCommand<object>);
        /// <summary>
        /// Bindings must use this property name exactly as written; it does not follow the Command
        /// suffix of the others.
        /// </summary>
        public DelegateCommand<object> DrawMissionItinary { get { return this._drawMissionItinaryCommand; } }
        readonly DelegateCommand<object> _drawMissionItinaryCommand = default(DelegateCommand<object>);
        public DelegateCommand<object> GuardMissionFilterCommand { get { return this._guardMissionFilterCommand; } }
        readonly DelegateCommand<object> _guardMissionFilterCommand = default(DelegateCommand<object>);
        public DelegateCommand RemoveMissionFilterCommand { get { return this._removeMissionFilterCommand; } }
        readonly DelegateCommand _removeMissionFilterCommand = default(DelegateCommand);


        #endregion
        #region --- Constructors
        /// <summary>
        /// Only the draw-itinerary command gets a CanExecute delegate, and that delegate returns
        /// true. The rest are built without one, which DelegateCommand treats as always executable.
        /// </summary>
        public GuardItineraryViewModel()
        {
            this._drawItineraryCommand = new DelegateCommand<object>(this.OnDrawItineraryCommandExecute, this.canExecuteDrawItinerary);
            this._localizeCommand = new DelegateCommand(this.OnLocalizeCommandExecute);
            this._closeCommand = new DelegateCommand(this.OnCloseCommandExecute);
            this._findPositionCommand = new DelegateCommand<object>(this.OnFindPositionCommandExecute);
            this._drawMissionItinaryCommand = new DelegateCommand<object>(this.OnDrawMissionItinary);
            this._guardMissionFilterCommand = new DelegateCommand<object>(this.OnApplyMissionFilter);
            this._removeMissionFilterCommand = new DelegateCommand(this.OnRemoveMissionFilter);
            this._mapItems = new ObservableCollection<MapItem>();
            this._mapPolyline = new MapPolyline();
            // The range starts as today, from midnight to now.
            this._fromDate = this._toDate = DateTime.Today;
            this._toTime = DateTime.Now;
        }

        /// <summary>
        /// The guard's positions from one moment to another, oldest first.
        /// </summary>
        private System.Collections.Generic.List<xpoGuardLocation> GuardLocations(DateTime from, DateTime to)
        {
            return this._guard.xpoGuardLocations.Where(l => l.time >= from && l.time <= to).OrderBy(l => l.time).ToList();
        }

        /// <summary>
        /// Draws the positions as one line, with a pin at its start and one at its end, and centres
        /// the map on the start.
        /// </summary>
        private void DrawItinerary(DateTime from, DateTime to)
        {
            this._mapItems.Clear();
            this._mapPolyline = new MapPolyline();
            var locations = GuardLocations(from, to);
            if (locations.Count == 0)
            {
                LastPositionAlert = "No position in this range";
                return;
            }
            LastPositionAlert = null;
            foreach (xpoGuardLocation location in locations)
                this._mapPolyline.Points.Add(new GeoPoint(location.latitude, location.longitude));
            this._mapItems.Add(this._mapPolyline);
            this._mapItems.Add(new MapPushpin() { Location = new GeoPoint(locations[0].latitude, locations[0].longitude), Text = locations[0].time.ToString() });
            xpoGuardLocation last = locations[locations.Count - 1];
            this._mapItems.Add(new MapPushpin() { Location = new GeoPoint(last.latitude, last.longitude), Text = last.time.ToString() });
            FirstMark = this._mapPolyline.Points[0];
            RaisePropertiesChanged("MapItems", "MapPolyline", "FirstMark", "LastPositionAlert");
        }

        public GuardItineraryViewModel(IDialogService dialogService, long guardId) : this()
        {
            this._guard = XPODataOperations.uowConnect().GetObjectByKey<xpoGuard>(guardId);
            dialogService.ShowDialog(MessageButton.OK, "Itinerary", "GuardItineraryView", this);
        }

        private bool canExecuteDrawItinerary(object param)
        {
            return true;
        }

        #endregion
        #region --- Public properties
        /// <summary>
        /// The view can only read this property. Because it is an ObservableCollection, adds and
        /// removes still reach the map even though the property itself raises no change.
        /// </summary>
        public ObservableCollection<MapItem> MapItems
        {
            get { return this._mapItems; }
        }

        public MapPolyline MapPolyline
        {
            get { return this._mapPolyline; }
        }

        /// <summary>
        /// Guard, FirstMark and CustomZoomLevel assign their fields directly without notification,
        /// so a bound view keeps the old value until it reads the property again.
        /// </summary>
        public xpoGuard Guard
        {
            get { return this._guard; }
            set { this._guard = value; }
        }

        public CoordPoint FirstMark
        {
            get { return (this._firstMark); }
            set { this._firstMark = value; }
        }

        public double CustomZoomLevel
        {
            get { return this._customZoomLevel; }
            set { this._customZoomLevel = value; }
        }

        /// <summary>
        /// The private setter means only this class can change the filter flag.
        /// </summary>
        public Boolean IsFilterEnabled
        {
            get { return this._isFilterEnabled; }
            private set { this._isFilterEnabled = value; }
        }

        /// <summary>
        /// Each setter stores the value first, so OnDateTimeChange already sees the new one.
        /// </summary>
        public DateTime FromDate
        {
            get { return this._fromDate; }
            set
            {
                this._fromDate = value;
                // The name passed is the property's own name, the same string the IDataErrorInfo
                // indexer receives as columnName.
                OnDateTimeChange("FromDate");
            }
        }

        public DateTime ToDate
        {
            get { return this._toDate; }
            set
            {
                this._toDate = value;
                OnDateTimeChange("ToDate");
            }
        }

        public DateTime FromTime
        {
            get { return this._fromTime; }
            set
            {
                this._fromTime = value;
                OnDateTimeChange("FromTime");
            }
        }

        public DateTime ToTime
        {
            get { return this._toTime; }
            set
            {
                this._toTime = value;
                OnDateTimeChange("ToTime");
            }
        }

        /// <summary>
        /// A plain stored string without notification, like the other non-date properties.
        /// </summary>
        public String LastPositionAlert
        {
            get { return _lastPositionAlert; }
            set
            {
                _lastPositionAlert = value;
            }
        }
        #endregion

        #region --- Methods
        protected override void OnParameterChanged(object parameter)
        {
            base.OnParameterChanged(parameter);
        }

        private void OnDrawMissionItinary(object param)
        {
            // The guard's way during the mission, from its start to its end.
            xpoGuardMission mission = param as xpoGuardMission;
            if (mission != null)
                DrawItinerary(mission.starttime, mission.endtime);
        }

        private void OnDrawItineraryCommandExecute(object param)
        {
            DrawItinerary(FromDate.Date + FromTime.TimeOfDay, ToDate.Date + ToTime.TimeOfDay);
        }

        private void OnApplyMissionFilter(object param)
        {
            IsFilterEnabled = true;
        }

        private void OnRemoveMissionFilter()
        {
            IsFilterEnabled = false;
        }


        private void OnFindPositionCommandExecute(object param)
        {
            // The last position at or before the given moment.
            if (!(param is DateTime))
                return;
            xpoGuardLocation location = GuardLocations(DateTime.MinValue, (DateTime)param).LastOrDefault();
            this._mapItems.Clear();
            if (location == null)
            {
                LastPositionAlert = "No position before " + param;
                return;
            }
            LastPositionAlert = location.time.ToString();
            FirstMark = new GeoPoint(location.latitude, location.longitude);
            this._mapItems.Add(new MapPushpin() { Location = (GeoPoint)FirstMark, Text = location.time.ToString() });
        }

        private void OnLocalizeCommandExecute()
        {
            // Centres the map on the guard's latest position.
            xpoGuardLocation location = this._guard.xpoGuardLocations.OrderBy(l => l.time).LastOrDefault();
            if (location != null)
                FirstMark = new GeoPoint(location.latitude, location.longitude);
        }

        private void OnCloseCommandExecute()
        {
            if (CurrentWindowService != null)
                CurrentWindowService.Close();
        }
        #endregion

        #region --- Validation
        protected void OnDateTimeChange(String columnName)
        {
        }

        /// <summary>
        /// Null tells IDataErrorInfo consumers there is no object-level error.
        /// </summary>
        public String Error
        {
            get { return (null); }
        }

        /// <summary>
        /// Returning null for every columnName means WPF validation reports each property, the
        /// dates included, as valid.
        /// </summary>
        public String this[String columnName]
        {
            get
            {

                return (null);
            }
        }
        #endregion
    }
}
