namespace QuariNex
{
    /// <summary>
    /// Names shared by the phone dialog: the program name for message captions and the keys of the
    /// [dialer_settings] section of the phone settings file.
    /// </summary>
    public static class Constants
    {
        public const string appName_asssembly = "Elnenix";
        public const string Prefix = "prefix";
        public const string SkypePrefix = "skype_prefix";
    }
}
