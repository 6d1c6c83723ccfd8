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
using System.Linq;
using DevExpress.Data.Filtering;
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
            uow = XPODataOperations.uowConnect();
            missions = new XPCollection<xpoGuardAlarmMission>(uow);
            missionsGridControl.ItemsSource = missions;
            comboBoxStatus.ItemsSource = System.Enum.GetValues(typeof(Types.tGuardMissionStatus));
            comboBoxType.ItemsSource = System.Enum.GetValues(typeof(Types.tGuardMissionType));
        }

        readonly XPCollection<xpoGuardAlarmMission> missions;

        /// <summary>
        /// Filters the missions by the search text (in the operator's notes), the status, the type
        /// and the start date range, each only when given.
        /// </summary>
        private void applyFilter()
        {
            GroupOperator filter = new GroupOperator(GroupOperatorType.And);
            if (!string.IsNullOrEmpty(txtSearch.GetDisplayText()))
                filter.Operands.Add(new BinaryOperator("operatornotes", "%" + txtSearch.GetDisplayText() + "%", BinaryOperatorType.Like));
            if (comboBoxStatus.EditValue != null)
                filter.Operands.Add(new BinaryOperator("status", System.Convert.ToByte(comboBoxStatus.EditValue)));
            if (comboBoxType.EditValue != null)
                filter.Operands.Add(new BinaryOperator("missiontype", System.Convert.ToByte(comboBoxType.EditValue)));
            if (fromDate.EditValue is System.DateTime)
                filter.Operands.Add(new BinaryOperator("starttime", fromDate.DateTime, BinaryOperatorType.GreaterOrEqual));
            if (toDate.EditValue is System.DateTime)
                filter.Operands.Add(new BinaryOperator("starttime", toDate.DateTime, BinaryOperatorType.LessOrEqual));
            missions.Filter = filter.Operands.Count == 0 ? null : filter;
        }

        private void btnDateFilter_Click(object sender, RoutedEventArgs e)
        {
            applyFilter();
        }

        /// <summary>
        /// Queues the selected mission's report (its reports' notes) for the address the operator
        /// types in.
        /// </summary>
        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            xpoGuardAlarmMission mission = missionsGridControl.SelectedItem as xpoGuardAlarmMission;
            if (mission == null)
                return;
            string address = PatrolManagement.Models.Dialogs.SendEmailDialog.Prompt(DataContext, mission);
            if (address == null)
                return;
            string report = string.Join("\n", mission.xpoGuardAlarmReports.Select(r => r.timegenerated + " " + r.reportnotes));
            new EmailSender().enqueEmailInDatabase("Mission report " + mission.missionid, mission.operatornotes + "\n" + report, address, new string[0]);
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
			loadAllTextEdit(e.NewItem as xpoGuardAlarmMission);
		}

		private void btnLocalize_Click(object sender, RoutedEventArgs e)
        {
        }

        private void loadAllTextEdit(xpoGuardAlarmMission mission)
        {
			if (mission == null)
				return;
			txtId.EditValue = mission.missionid;
			txtType.EditValue = (Types.tGuardMissionType)mission.missiontype;
			txtStart.EditValue = mission.starttime;
			txtEnd.EditValue = mission.endtime;
			txtNotes.EditValue = mission.operatornotes;
			txtGuardId.EditValue = mission.Guard == null ? null : (object)mission.Guard.userid;
			txtGuardFullName.EditValue = mission.Guard == null ? null : mission.Guard.firstname + " " + mission.Guard.lastname;
			reportsGridControl.ItemsSource = mission.xpoGuardAlarmReports;
		}

		private void btnReset_Click(object sender, RoutedEventArgs e)
		{
			txtSearch.Clear();
			comboBoxStatus.Clear();
			comboBoxType.Clear();
			fromDate.Clear();
			toDate.Clear();
			missions.Filter = null;
		}

		private void SearchString_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
				applyFilter();
		}

		private void Sort_LeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			// Each click turns the order of the start times around.
			sortDescending = !sortDescending;
			missions.Sorting = new SortingCollection(new SortProperty("starttime", sortDescending ? DevExpress.Xpo.DB.SortingDirection.Descending : DevExpress.Xpo.DB.SortingDirection.Ascending));
		}

		bool sortDescending;

		private void LayoutGroup_SelectedTabChildChanged(object sender, DevExpress.Xpf.Core.ValueChangedEventArgs<FrameworkElement> e)
		{
		}
	}
}
