/*
 * WPF value converter used in bindings that show a guard's battery level as an image. Convert runs
 * each time the bound value changes on its way to the view. ConvertBack is called only when a
 * two-way binding pushes a value back to the source.
 */
namespace PatrolManagement.Models.Helpers
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Data;

    internal class BatteryImageConverter : IValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
