using System;
using System.IO;

namespace QuariNex
{
    /// <summary>
    /// Lookups of the phone dialog. Phone: the [dialer_settings] section of the phone settings file
    /// (phone.ini beside the program; an entry not there is empty). PhoneInterface: the texts of the
    /// dialog, looked up by their resource text (a text not translated stays as it is).
    /// </summary>
    public static class Dictionaries
    {
        public const string DialerSection = "dialer_settings";

        public static string PhoneSettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "phone.ini");

        public static readonly TextDictionary PhoneInterface = new TextDictionary();

        public static SettingsSection Phone
        {
            get { return new SettingsSection(PhoneSettingsFile, DialerSection); }
        }

        public class TextDictionary
        {
            public string this[string text]
            {
                get { return text; }
            }
        }

        public class SettingsSection
        {
            private readonly string file;
            private readonly string section;

            public SettingsSection(string file, string section)
            {
                this.file = file;
                this.section = section;
            }

            public string this[string key]
            {
                get { return new IniFile(file).IniReadValue(section, key) ?? ""; }
            }
        }
    }
}
