/*
 * Looks up an application resource keyed by the value's text in both directions, so every incoming
 * value needs a matching resource key; FindResource throws when none is found.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace PatrolManagement.Models.Helpers
{
    class MissionTypeEnumLocalization : IValueConverter
    {
        public object Convert(object value, Type targetType,
                  object parameter, System.Globalization.CultureInfo culture)
        {
            return Application.Current.FindResource(value.ToString());
        } // Convert

        public object ConvertBack(object value, Type targetType,
                  object parameter, System.Globalization.CultureInfo culture)
        {
            return Application.Current.FindResource(value.ToString());
        } // ConvertBack
    }
}
