/*
 * One-way converter from a vehicle DeviceStatus to the application resource shown as its icon,
 * with null for any status that has no icon.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace PatrolManagement.Models.Helpers
{
    public class VehicleStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed DeviceStatus; unboxing a null value throws before any case
            // is tested.
            switch((QuariNex.XpoData.Elnenix.FileTable.DeviceStatus)value)
            {
                case QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.ARRETE:
                    return Application.Current.FindResource("Engine_Off");
                // The two loading states use the keys Unload and UnLoad. String resource keys
                // compare case-sensitively, so these are two separate entries that must both
                // exist, or FindResource throws.
                case QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.EN_CHARGEMENT:
                    return Application.Current.FindResource("Unload");
                case QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.EN_CHARGEMENT_DECHARGEMENT:
                    return Application.Current.FindResource("UnLoad");
                case QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.STOP:
                    return Application.Current.FindResource("Achtung");
                case QuariNex.XpoData.Elnenix.FileTable.DeviceStatus.TOURNEE:
                    return Application.Current.FindResource("Circuit");
                // Patrol statuses and any other code land here.
                default:
                    return null;
            }
        }

        // No need to implement converting back on a one-way binding
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
