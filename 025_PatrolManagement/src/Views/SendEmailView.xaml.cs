/*
 * Builds the e-mail view, a single txtEmail editor, with no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using PatrolManagement.Models;

namespace PatrolManagement.Views
{
	public partial class SendEmailView : UserControl
	{
		public SendEmailView()
		{
			InitializeComponent();
		}
	}
}
