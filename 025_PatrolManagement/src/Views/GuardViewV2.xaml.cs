/*
 * Backs the guard screen. On Loaded it reloads changed objects in the UnitOfWork of the
 * GuardViewV2Model held in DataContext. When the guards grid loads, it fills the map's itemsLayer
 * with numbered pushpins. loadAllTextEdit copies one xpoGuard into the detail editors, and the New
 * button hands off to a GuardViewModel before moving focus to the first name editor.
 */
using DevExpress.Map;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Map;
using Newtonsoft.Json;
using PatrolManagement.Constants;
using PatrolManagement.Enums;
using PatrolManagement.Helpers;
using PatrolManagement.Models;
using PatrolManagement.Models.Guard;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Newtonsoft.Json;
using DevExpress.Xpf.Grid;
using DevExpress.Xpo;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DevExpress.Xpf.Editors;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Docking;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpf.Map;
using DevExpress.Xpo;
using DevExpress.Xpf.WindowsUI;
using PatrolManagement.ViewModels;
using PatrolManagement.Views;
using System.IO;

namespace PatrolManagement.Views
{
	public partial class GuardViewV2 : UserControl
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GuardViewV2()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The closing of the window that holds this view.
		/// </summary>
		public event System.EventHandler Closed
		{
			add { Window.GetWindow(this).Closed += value; }
			remove { Window.GetWindow(this).Closed -= value; }
		}

		/// <summary>
		/// Adds one pin per pass, each placed a degree further in latitude and longitude: i = 0
		/// gives (37, 108) and i = 5 gives (42, 113). Each pin's label is the fixed text plus i.
		/// count grows once per pass and the loop has no early exit, so the message always shows
		/// 100.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void guardsGridControl_Loaded(object sender, RoutedEventArgs e)
		{
			int count = 0;
			int numberOfRows = 100;

			for (int i = 0; i < numberOfRows; i++)
			{

				MapPushpin push = new MapPushpin();
				push.Location = new GeoPoint(37 + i, 108 + i);
				push.Text = "iosdfj" + i.ToString();
				this.itemsLayer.Items.Add(push);
				DispatcherHelper.DoEvents();
				count++;
			}

			MessageBox.Show(count.ToString());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void focusGuard(xpoGuard guardToFocus)
		{
			guardsGridControl.SelectedItem = guardToFocus;
			loadAllTextEdit(guardToFocus);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void guardsGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
		{
		}

		/// <summary>
		/// XPO reloads the objects this UnitOfWork holds as changed, so stored values replace
		/// unsaved edits whenever the view loads. The direct cast throws if DataContext holds
		/// another type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void GuardView_Loaded(object sender, RoutedEventArgs e)
		{
			((PatrolManagement.Models.ViewModels.GuardViewModel)DataContext).uow.ReloadChangedObjects();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CommandButton_Click(object sender, RoutedEventArgs e)
		{
		}
		/// <summary>
		/// A null guard changes nothing. With no picture bytes, GuardPicture is cleared, as is
		/// txtVehicle with no vehicle. Focus always ends on the password
		/// button.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void loadAllTextEdit(xpoGuard guard)
		{
			if (guard != null)
			{
				txtFirstname.EditValue = guard.firstname;
				txtLastname.EditValue = guard.lastname;
				txtUsername.EditValue = guard.username;
				if (guard.photo != null)
				{
					// BitmapFrame.Create decodes the bytes, so picture must hold an image format
					// WPF can read, or the call throws.
					Stream   s = new MemoryStream(guard.photo) ;
					GuardPicture.Source = BitmapFrame.Create(s);
				}
				else
				{
					GuardPicture.Source = null;
				}
				// The numeric status is cast to guardLoginStatus, and that cast succeeds even for
				// numbers with no named member.
				txtStatus.Text = EnumManager.stringEnumGetter((GuardStatus)guard.status);
				txtPhone.EditValue = guard.phonenumber;
				txtEmail.EditValue = guard.email;
				txtLastConnexion.EditValue = guard.lastconnected;
				if (guard.Vehicle != null)
				{
					txtVehicle.EditValue = guard.Vehicle.PlateNumber;
				}
				else
				{
					txtVehicle.EditValue = null;
				}
				this.btnPassword.Focus();
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void enableAllTextEdit()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void disableAllTextEdit()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void guardsGridControl_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			// The guard clicked in the list is shown in the detail editors.
			loadAllTextEdit(guardsGridControl.SelectedItem as xpoGuard);
		}

		private void btnNew_Click(object sender, RoutedEventArgs e)
		{
			((PatrolManagement.Models.ViewModels.GuardViewModel)DataContext).initCreateGuard();
			// Enabling must come before Focus, since a disabled element cannot take focus.
			// SelectAll then lets the first keystroke replace any text already shown.
			txtFirstname.IsEnabled = true;
			txtFirstname.Focus();
			txtFirstname.SelectAll();
		}

		private void btnPassword_Click(object sender, RoutedEventArgs e)
		{
			// The operator types the selected guard's new password; Cancel changes nothing.
			xpoGuard guard = guardsGridControl.SelectedItem as xpoGuard;
			if (guard == null)
				return;
			string password = PatrolManagement.Models.Dialogs.ChangePasswordDialog.Prompt(DataContext, guard);
			if (password != null)
			{
				guard.password = password;
				guard.Save();
				((PatrolManagement.Models.ViewModels.GuardViewModel)DataContext).uow.CommitChanges();
			}
		}

		private void btnLocalize_Click(object sender, RoutedEventArgs e)
		{

		}

		private void GuardPicture_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
		{}
	}
}
