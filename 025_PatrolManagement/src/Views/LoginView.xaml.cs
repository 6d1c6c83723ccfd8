/*
 * Sends every login attempt to LoginViewModel.trytoConnect. The button of either editor routes to
 * Button_Click, and Enter in the password box goes through TextEdit_KeyDown, which is attached in
 * code on Loaded rather than in XAML.
 */
using DevExpress.Xpf.Editors;
using PatrolManagement.Models;
using PatrolManagement.ViewModels;
using QuariNex.XpoData.Elnenix;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpo;

namespace PatrolManagement.Views
{
    public partial class LoginView : UserControl
    {
		private Window myWindow = null;

        public LoginView()
        {
            InitializeComponent();
        }

		private void LoginView_Loaded(object sender, RoutedEventArgs e)
		{
			passwordBox.KeyDown -= TextEdit_KeyDown;
			passwordBox.KeyDown += TextEdit_KeyDown;
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			((LoginViewModel)DataContext).trytoConnect();
		}

		private void TextEdit_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter triggers a connection attempt; every other key is left to the editor.
			if (e.Key == Key.Enter)
			{
				((LoginViewModel)DataContext).trytoConnect();
			}
		}

		private void openMainWindow()
		{
		}
	}
}
