/*
 * Backs the map screen: a guard grid beside a map with a guard data layer and a mission layer,
 * plus a list of missions in progress. MissionPushPin reads JSON coordinates from a GeoLocation,
 * drops a pin on missionItemLayer and centers the map on it. ActiveGroup_Activate forwards to
 * getAllMissionDetails, and subscribers to GuardDetails receive the sender together with an
 * xpoGuard.
 */
using DevExpress.Xpf.Map;
using DevExpress.Xpo;
using Newtonsoft.Json;
using DevExpress.Map;
using DevExpress.Mvvm;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Map;
using DevExpress.Xpf.NavBar;
using Newtonsoft.Json;
using PatrolManagement.Constants;
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QuariNex.XpoData.Elnenix;
using PatrolManagement.Models.Helpers;
using QuariNex;
using PatrolManagement.Models;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Linq.Expressions;
using PatrolManagement.ViewModels;
using PatrolManagement.Monitoring;
using System.Runtime.Serialization.Json;

namespace PatrolManagement.Views
{
    public partial class MapView : UserControl
    {
        /// <summary>
        /// This is the signature for GuardDetails: each subscriber receives the sender and one
        /// xpoGuard.
        /// </summary>
        public delegate void GuardDetailsEventHandler(object sender, xpoGuard guard);
        public event GuardDetailsEventHandler GuardDetails;

        private bool padding;
        private bool activeMissionMapControlShow;

        public MapView()
        {
            InitializeComponent();
        }

        void model_MainMapRefresh()
        {
        }

        private void ActiveGroup_Activate(object sender, EventArgs e)
        {
            getAllMissionDetails();
        }

        void model_GuardZoom(xpoGuard guardid)
        {
            // Centres the map on the guard's latest position.
            xpoGuardLocation location = guardid == null ? null : guardid.xpoGuardLocations.OrderBy(l => l.time).LastOrDefault();
            if (location != null)
                mapControl.CenterPoint = new GeoPoint(location.latitude, location.longitude);
        }

        UnitOfWork uow;

        /// <summary>
        /// push.coordinates is a JSON string that is parsed back into a GeoLocation, whose lat and
        /// lng become the pin's position. For example, {"lat":45.5,"lng":-73.6} places a pin at
        /// latitude 45.5, longitude -73.6 and moves the map center there. Pins accumulate on
        /// missionItemLayer, because nothing here removes earlier ones. Invalid JSON makes
        /// JsonConvert throw, and a JSON null leaves test null, so the next line throws.
        /// </summary>
        public void MissionPushPin(GeoLocation push)
        {
			var test = JsonConvert.DeserializeObject<GeoLocation>(push.coordinates);
			var map = new MapPushpin { Location = new GeoPoint(Convert.ToDouble(test.lat), Convert.ToDouble(test.lng)) };
			missionItemLayer.Items.Add(map);
			mapControl.CenterPoint = new GeoPoint(Convert.ToDouble(test.lat), Convert.ToDouble(test.lng));
		}

      
        private void MapView_Loaded(object sender, RoutedEventArgs e)
        {
            // The guards in the list and on the map at their latest position, and the missions in
            // progress beside them.
            uow = XPODataOperations.uowConnect();
            XPCollection<xpoGuard> guards = new XPCollection<xpoGuard>(uow);
            guardsGrid.ItemsSource = guards;
            itemsLayerTest2.Items.Clear();
            foreach (xpoGuard guard in guards)
            {
                xpoGuardLocation location = guard.xpoGuardLocations.OrderBy(l => l.time).LastOrDefault();
                if (location != null)
                    itemsLayerTest2.Items.Add(new MapPushpin { Location = new GeoPoint(location.latitude, location.longitude), Text = guard.firstname + " " + guard.lastname });
            }
            getAllMissionDetails();
        }
        
        private void guardList_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void guardList_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void MapControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void guardsGrid_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
		}

		private void guardsGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        private void missionsGrid_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
        }

        private void missionsGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        private void btnMap_Click(object sender, RoutedEventArgs e)
        {
        }

        public void btnLocalize_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Backing field for MissionDetailCommand. The property has only a getter, so bindings see
        /// whatever this field holds at the moment they read it.
        /// </summary>
        RelayCommand missionDetailCommand;

        public RelayCommand MissionDetailCommand
        {
            get
            {
                return missionDetailCommand;
            }
        }

        void doMissionDetailCommand(object parameter)
        {
        }
        /// <summary>
        /// Backing field read by GoToGuardDetailCommand, which, like MissionDetailCommand, exposes
        /// it without a setter.
        /// </summary>
        RelayCommand goToGuardDetailCommand;

        public RelayCommand GoToGuardDetailCommand
        {
            get
            {
                return goToGuardDetailCommand;
            }
        }

        void doGoToGuardDetailCommand(object parameter)
        {
        }

        private void guardsGrid_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            model_GuardZoom(e.NewItem as xpoGuard);
        }

        private void itemsLayerTest2_ViewportChanged(object sender, ViewportChangedEventArgs e)
        {
        }

        private void itemsLayerTest2_DataLoaded(object sender, DataLoadedEventArgs e)
        {
        }

        private void getAllMissionDetails()
        {
            missionsGrid.ItemsSource = new XPCollection<xpoGuardMission>(uow, CriteriaOperator.Parse("status = ?", (byte)Types.tGuardMissionStatus.INPROGRESS));
        }
    }
}
