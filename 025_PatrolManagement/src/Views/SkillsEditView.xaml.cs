/*
 * Builds the skill-editing view, whose Save and Cancel buttons route their clicks to btnSave_Click
 * and btnCancel_Click.
 */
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
		}

		private void btnSave_Click(object sender, RoutedEventArgs e)
		{
		}
	}
}
