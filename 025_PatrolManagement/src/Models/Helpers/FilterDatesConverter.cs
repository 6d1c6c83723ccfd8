/*
 * Multi-value WPF converter for filter dates. Convert receives one value per child binding of the
 * MultiBinding, in XAML order. In a two-way binding, ConvertBack must return one value per target
 * type.
 */
namespace PatrolManagement.Models.Helpers
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Data;

    internal class FilterDatesConverter : IMultiValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
