namespace TORBENIAAdmin.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The tool's texts (Resources.resx) and its two button images; the images are missing from
    /// the code, so both are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("TORBENIAAdmin.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string messagefailfile { get { return ResourceManager.GetString("messagefailfile"); } }
        internal static string failservicestop { get { return ResourceManager.GetString("failservicestop"); } }
        internal static string failservicestart { get { return ResourceManager.GetString("failservicestart"); } }
        internal static string smtpteststart { get { return ResourceManager.GetString("smtpteststart"); } }
        internal static string smtptest { get { return ResourceManager.GetString("smtptest"); } }
        internal static string smtptestpassed { get { return ResourceManager.GetString("smtptestpassed"); } }
        internal static string verifyemail { get { return ResourceManager.GetString("verifyemail"); } }
        internal static string smtptestfail { get { return ResourceManager.GetString("smtptestfail"); } }

        internal static Bitmap _lock { get { return new Bitmap(16, 16); } }
        internal static Bitmap unlock { get { return new Bitmap(16, 16); } }
    }
}
