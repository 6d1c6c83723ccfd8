using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;


namespace QuariNex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SetSkinStyle("Glass Oceans");
            Application.Run(new ExceptionMessage(null,null));
        }
    }
}
