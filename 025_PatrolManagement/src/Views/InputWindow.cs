/*
 * The vehicle editing window: brand, model, plate and colour of one vehicle, saved on OK.
 */
namespace PatrolManagement.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpo;
    using QuariNex.XpoData.Elnenix;

    public class InputWindow : DXWindow
    {
        readonly UnitOfWork uow = XPODataOperations.uowConnect();
        readonly xpoGuardVehicle vehicle;
        readonly TextBox txtBrand = new TextBox(), txtModel = new TextBox(), txtPlate = new TextBox(), txtColor = new TextBox();

        public InputWindow(long vehicleId)
        {
            vehicle = uow.GetObjectByKey<xpoGuardVehicle>(vehicleId);
            Title = "Vehicle";
            SizeToContent = SizeToContent.WidthAndHeight;
            StackPanel panel = new StackPanel() { Margin = new Thickness(10), Width = 260 };
            panel.Children.Add(new Label() { Content = "Brand" }); panel.Children.Add(txtBrand);
            panel.Children.Add(new Label() { Content = "Model" }); panel.Children.Add(txtModel);
            panel.Children.Add(new Label() { Content = "License plate" }); panel.Children.Add(txtPlate);
            panel.Children.Add(new Label() { Content = "Color" }); panel.Children.Add(txtColor);
            Button ok = new Button() { Content = "OK", IsDefault = true };
            ok.Click += ok_Click;
            panel.Children.Add(ok);
            Content = panel;
            if (vehicle != null)
            {
                txtBrand.Text = vehicle.Brand;
                txtModel.Text = vehicle.VehicleModel;
                txtPlate.Text = vehicle.PlateNumber;
                txtColor.Text = vehicle.Color;
            }
        }

        void ok_Click(object sender, RoutedEventArgs e)
        {
            if (vehicle != null)
            {
                vehicle.Brand = txtBrand.Text;
                vehicle.VehicleModel = txtModel.Text;
                vehicle.PlateNumber = txtPlate.Text;
                vehicle.Color = txtColor.Text;
                uow.CommitChanges();
            }
            DialogResult = true;
        }
    }
}
