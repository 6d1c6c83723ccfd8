/*
 * Shows a language dialog and applies the chosen language code to existing product shortcuts. OK
 * copies the selected item's value into the shared static language and rewrites the shortcuts, and
 * the caller reads that value afterwards to persist it. The static helpers can also run without
 * the form, provided language is set first.
 */
using System;
using System.Windows.Forms;

// Using Statements
using System.IO;
using System.Runtime.InteropServices;

namespace ScheduleThumbGenerator
{
    public partial class frmGlobalization : DevExpress.XtraEditors.XtraForm
    {
        public frmGlobalization()
        {
            InitializeComponent();
            // Preselects the first item, en-US, so OK yields a code even if the user changes
            // nothing.
            rbGlobalization.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // EditValue is the item's value, not its caption; for example, Français gives "fr-CA".
            language = (string)rbGlobalization.EditValue;

            PerformChangeShortcuts();            
        }

        public static bool changeShortcuts = false;
        
        public static string language = "";

        public static void PerformChangeShortcuts()
        {
            if (changeShortcuts)
            {
                ChangeShortcut(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory));                
                ChangeShortcut(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu) + "\\Programs\\Securithor2");
            }
        }

        private static void ChangeShortcut(string path)
        {
            IWshRuntimeLibrary.WshShell shell;
            IWshRuntimeLibrary.IWshShortcut link;

            // Does nothing if the folder does not exist, for example when the start-menu group is
            // absent.
            if (!System.IO.Directory.Exists(path))
                return;
            string[] files = System.IO.Directory.GetFiles(path);
            foreach (string s in files)
            {
                // Only files directly in the folder are checked, and shortcuts whose names end in
                // English.lnk are left alone.
                if (s.EndsWith(".lnk") && !(s.EndsWith("English.lnk")))
                {                    
                    if ((s.Contains("Securithor 2.")) || (s.Contains("CyteTix 2.")) || (s.Contains("STReceiver 2.")) || (s.Contains("STReports 2.")) || (s.Contains("TORBENIA 2.")))
                    {
                        shell = new IWshRuntimeLibrary.WshShell();
                        link = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(s);
                        // This replaces any existing arguments: for fr-CA the shortcut gets
                        // "/fr-CA", and an empty language gives just "/".
                        link.Arguments = "/" + language;
                        link.Save();
                    }
                }
            }
        }        
    }
}
