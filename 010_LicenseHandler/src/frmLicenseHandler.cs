/*
 * Lets a user pick a license file and copies it into the application's startup folder, first
 * moving aside any license files already there. The static CopyLicense needs no form instance; the
 * constructor runs it, then asks the application to exit. Any exception is shown in a message box
 * instead of being thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace LicenseHandler
{
    public partial class frmLicenseHandler : Form
    {
        public frmLicenseHandler()
        {
            InitializeComponent();
            CopyLicense();
            Application.Exit();
        }

        public static void CopyLicense()
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.Filter = "License files|*.license";
                openFileDialog1.Title = "Please select your license file";
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                // Cancelling leaves the startup folder untouched.
                if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                var source = openFileDialog1.FileName;
                string fileName = Path.GetFileName(source);
                var destination = Path.Combine(Application.StartupPath, fileName);

                // A file picked from the startup folder would be its own destination, so nothing
                // moves.
                if (string.Compare(source, destination, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("The license is already present in CyteTix2 folder");
                    return;
                }

                var licenseFiles = Directory.GetFiles(Application.StartupPath, "*.license");

                if ( licenseFiles.Length > 0)
                {
                    foreach ( var licenseFile in licenseFiles)
                    {
                        // The name comes from the current time, e.g. 14:03:09 gives 140309.lic.
                        var renamedFile = string.Format("{0}/{1}", Application.StartupPath + "/", DateTime.Now.ToString("HHmmss") + ".lic");
                        File.Copy(licenseFile, renamedFile, true);
                        // Deleting the original leaves only the new file with the .license
                        // extension.
                        File.Delete(licenseFile);
                    }
                }

                File.Copy(source, destination, true);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

    }
}
