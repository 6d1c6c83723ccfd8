/*
 * Form for adding a guard vehicle to the shared unit of work. Save refuses a brand and model pair
 * that already exists, otherwise fills a vehicle from the text fields and picture and commits,
 * rolling back on failure. Both buttons clear the form, and save then hides the parent window
 * whatever the outcome.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpo;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;


namespace PatrolManagement.Views
{
    /// <summary>
    /// Logique d'interaction pour CreateVehiculeView.xaml
    /// </summary>
    public partial class CreateVehiculeView : UserControl
    {
        public CreateVehiculeView()
        {
            InitializeComponent();
        }

        private void CreateVehiculeView_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            clear();
            if (this.Parent != null && this.Parent is DevExpress.Xpf.Core.DXWindow)
            {
                ((DevExpress.Xpf.Core.DXWindow)this.Parent).Close();
            }
        }

        private void Button_Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Brand and model must match exactly as typed; a count of one or more is treated
                // as a duplicate.
                if (PatrolManagementEntryPoint.uow.Query<xpoGuardVehicle>().Where(m => m.Brand == txtBrand.GetDisplayText() && m.VehicleModel == txtModel.GetDisplayText()).Count<xpoGuardVehicle>() >= 1)
                {
                    Messages.errorMessage("A vehicle with the same brand and model has already been created");
                }
                else
                {
                    xpoGuardVehicle vehicle;
                    vehicle = new xpoGuardVehicle(PatrolManagementEntryPoint.uow);
                    vehicle.Brand = txtBrand.GetDisplayText();
                    vehicle.VehicleModel = txtModel.GetDisplayText();
                    vehicle.Color = txtColor.GetDisplayText();
                    vehicle.PlateNumber = txtLicensePlate.GetDisplayText();

                    try
                    {
                        // The editor's value is used as a file path; with no picture chosen, the
                        // icon_guard resource is stored as the photo instead.
                        if (vehiclePicture.EditValue != null)
                        {
                            vehicle.MyPhoto = System.IO.File.ReadAllBytes(vehiclePicture.EditValue.ToString());
                        }
                        else
                        {
                            vehicle.MyPhoto = System.IO.File.ReadAllBytes(
                                Utils.getCurrentLocationOfAssembly(@"Resources/icon_guard.png"));
                        }
                        PatrolManagementEntryPoint.uow.CommitChanges();
                    }
                    catch (Exception exp)
                    {
                        // On a failed read or commit the transaction is rolled back and the error
                        // is shown, but the code still falls through to clear the form.
                        PatrolManagementEntryPoint.uow.RollbackTransaction();
                        Messages.errorMessage(exp.Message);
                    }

                    // The form is cleared whether or not the commit succeeded.
                    clear();
                }
            }
            catch (Exception ex)
            {
                // Failures outside the inner try, such as the duplicate query, are only written to
                // debug output, with no message to the user.
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }

            // Runs after every path, so a duplicate error or a failed save still hides the window.
            if (this.Parent != null && this.Parent is DevExpress.Xpf.Core.DXWindow)
            {
                ((DevExpress.Xpf.Core.DXWindow)this.Parent).Hide();
            }
        }
        //clear all text edit contents
        void clear()
        {
            txtBrand.Clear();
            txtModel.Clear();
            txtLicensePlate.Clear();
            txtColor.Clear();
            vehiclePicture.Clear();
            // Resets the preview to the icon_taxis resource after the editor is cleared.
            vehiclePicture.Source = (
                                BitmapFrame.Create(
                                   new Uri(Utils.getCurrentLocationOfAssembly(@"Resources/icon_taxis.png"))));
        }
    }
}
