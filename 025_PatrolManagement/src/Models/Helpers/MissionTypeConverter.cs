/*
 * Maps comma-separated enum names to a comma-joined string of application resources, and maps one
 * resource key back to an enum name, pairing items by position rather than by name.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace PatrolManagement.Models.Helpers
{
    class MissionTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
                  object parameter, System.Globalization.CultureInfo culture)
        {
            string[] enumNames = value.ToString().Split(',');
            for (int i = 0; i < enumNames.Length; ++i)
                enumNames[i] = enumNames[i].Trim();
            string[] equivalences = parameter.ToString().Split(',');
            string ret = "";
            // The i-th name takes the i-th key: value "A, B" with parameter "K1,K2,K3" looks up K1
            // and K2 and joins them with ", ". FindResource throws on a missing key, and the
            // parameter needs at least as many keys as the value has names.
            for (int i = 0; i < enumNames.Length; ++i)
                if(enumNames[i]!="")
                    ret += (ret != "" ? ", " : "") + Application.Current.FindResource(equivalences[i]);
            return ret;
        } // Convert

        public object ConvertBack(object value, Type targetType,
                  object parameter, System.Globalization.CultureInfo culture)
        {
            string colorValue = value.ToString();
            string[] equivalences = parameter.ToString().Split(',');
            string ret = "";
            // The last key equal to the value wins. Its index picks that position in the values of
            // targetType, which must be an enum, and the result is then named as enumMissionType.
            // No match returns an empty string.
            for (int i = 0; i < equivalences.Length; ++i)
                if (equivalences[i] == colorValue)
                    ret = ((Types.tGuardMissionType)System.Convert.ToInt32(Enum.GetValues(targetType).GetValue(i))).ToString();
            return ret;
        } // ConvertBack
    }
}
