/*
 * Picks the product's UI language and records it, choosing by the first argument. With "-auto", a
 * language already stored under the current user's registry key is reused silently; otherwise the
 * dialog is shown and its choice is saved. "-set" always shows the dialog and saves the choice,
 * and any other input only shows the dialog. Shortcut rewriting is switched on up front, so every
 * mode that ends with a chosen language also updates the shortcuts.
 */
using System;
using System.Windows.Forms;

namespace LanguageSelector
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This must be set before the dialog opens or PerformChangeShortcuts runs, because its
            // default of false makes both leave the shortcuts untouched.
            ScheduleThumbGenerator.frmGlobalization.changeShortcuts = true;
            bool skipForm = false;

            if ((args.Length > 0) && (args[0] == "-auto")) // Do not show the form and just run.
            {
                try
                {
                    Microsoft.Win32.RegistryKey rgParent = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\IXRARO\\Securithor 2.0", true);
                    object regValue = null;
                    if (rgParent != null)
                    {
                        regValue = rgParent.GetValue("language");

                        if (regValue != null)
                        {
                            ScheduleThumbGenerator.frmGlobalization.language = (string)regValue;
                            skipForm = true;
                        }
                    }
                    // A missing key or a missing value falls through to the dialog, so a first run
                    // still asks the user.
                    if (skipForm)
                    {
                        ScheduleThumbGenerator.frmGlobalization.PerformChangeShortcuts();
                    }
                    else
                    {
                        using (ScheduleThumbGenerator.frmGlobalization frm = new ScheduleThumbGenerator.frmGlobalization())
                        {
                            frm.ShowDialog();

                            // The language stays empty if the dialog closed without OK, so nothing
                            // is written. If the key does not exist, the choice still reaches the
                            // shortcuts but is not stored.
                            if (rgParent != null && !string.IsNullOrEmpty(ScheduleThumbGenerator.frmGlobalization.language))
                            {
                                rgParent.SetValue("language", ScheduleThumbGenerator.frmGlobalization.language);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure, such as denied registry access, is shown to the user instead of
                    // crashing.
                    MessageBox.Show(e.Message + " " + e.StackTrace);                    
                }
            }
            else if ((args.Length > 0) && (args[0] == "-set"))
            {
                using (ScheduleThumbGenerator.frmGlobalization frm = new ScheduleThumbGenerator.frmGlobalization())
                {
                    frm.ShowDialog();

                    // The key is opened only after the dialog closes; the language is stored only
                    // when OK set one.
                    Microsoft.Win32.RegistryKey rgParent = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\IXRARO\\Securithor 2.0", true);
                    if (rgParent != null && !string.IsNullOrEmpty(ScheduleThumbGenerator.frmGlobalization.language))
                        rgParent.SetValue("language", ScheduleThumbGenerator.frmGlobalization.language);
                }
            }
            else // Other move on normally.
            {
                // Without a recognised switch, the choice still updates the shortcuts through the
                // OK handler but is never stored in the registry.
                using (ScheduleThumbGenerator.frmGlobalization frm = new ScheduleThumbGenerator.frmGlobalization())
                {
                    frm.ShowDialog();
                }
            }
        }
    }
}
