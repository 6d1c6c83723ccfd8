/*
 * Builds the settings view from its XAML (the panic phone number and Save, bound to its
 * SettingsViewModel), with no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using PatrolManagement.Models;

namespace PatrolManagement.Views
{
	public partial class SettingsView : UserControl
	{
		public SettingsView()
		{
			this.InitializeComponent();
		}
	}
}
