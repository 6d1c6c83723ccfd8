/*
 * WPF value converter for date and time bindings. The culture argument comes from the binding's
 * ConverterCulture or the element's language, and parameter holds any ConverterParameter set in
 * XAML.
 */
namespace PatrolManagement.Models.Helpers
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Data;

    internal class DateTimeConverter : IValueConverter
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
