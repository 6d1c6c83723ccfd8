/*
 * Backs the mission screen: a search box, status and type combo boxes, a date range filter, a card
 * grid of missions, and tabs for details with a map and for reports. Each control's event is wired
 * to a handler here, and the class exposes one UnitOfWork field.
 */
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Map;
using DevExpress.Xpo;
using Newtonsoft.Json;
using PatrolManagement.Constants;
using PatrolManagement.Models;
using PatrolManagement.Models.Helpers;
using PatrolManagement.Monitoring;
using PatrolManagement.ViewModels;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Map;

namespace PatrolManagement.Views
{
    public partial class MissionView : UserControl
    {
        /// <summary>
        /// Because uow is readonly, it can be assigned only in a constructor or field initializer
        /// of this class.
        /// </summary>
        public readonly UnitOfWork uow;
        
        public MissionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The closing of the window that holds this view.
        /// </summary>
        public event System.EventHandler Closed
        {
            add { Window.GetWindow(this).Closed += value; }
            remove { Window.GetWindow(this).Closed -= value; }
        }

		private void missionsGridControl_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
		{
		}

		private void btnLocalize_Click(object sender, RoutedEventArgs e)
        {
        }

        private void loadAllTextEdit(xpoGuardAlarmMission mission)
        {
		}

		private void btnReset_Click(object sender, RoutedEventArgs e)
		{
		}

		private void SearchString_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void Sort_LeftButtonUp(object sender, MouseButtonEventArgs e)
		{
		}

		private void LayoutGroup_SelectedTabChildChanged(object sender, DevExpress.Xpf.Core.ValueChangedEventArgs<FrameworkElement> e)
		{
		}
	}
}
