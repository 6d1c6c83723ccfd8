/*
 * Builds the skill-editing view, whose Save and Cancel buttons route their clicks to btnSave_Click
 * and btnCancel_Click.
 */
using PatrolManagement.Models.ViewModels;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace PatrolManagement.Views
{
	public partial class SkillsEditView : UserControl
	{
		public SkillsEditView()
		{
			InitializeComponent();
		}

		private void btnCancel_Click(object sender, RoutedEventArgs e)
		{
			((SkillsManagementViewModel)DataContext).CancelSkillsChangesCommand.Execute(null);
			Window.GetWindow(this).Close();
		}

		private void btnSave_Click(object sender, RoutedEventArgs e)
		{
			((SkillsManagementViewModel)DataContext).SaveSkillsCommand.Execute(null);
			Window.GetWindow(this).DialogResult = true;
		}
	}
}
