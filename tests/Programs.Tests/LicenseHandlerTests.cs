using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LicenseHandler;
using Xunit;

namespace Programs.Tests
{
    /// <summary>
    /// LicenseHandler's job: the license file the user picks in the file dialog is copied into the
    /// program's folder (Application.StartupPath); older licenses there are kept as *.lic backups.
    /// </summary>
    public class LicenseHandlerTests : IDisposable
    {
        readonly string source = Path.Combine(Path.GetTempPath(), "lh-" + Guid.NewGuid().ToString("N"));
        readonly string[] before = Directory.GetFiles(Application.StartupPath);

        public LicenseHandlerTests()
        {
            Directory.CreateDirectory(source);
        }

        public void Dispose()
        {
            foreach (string file in Directory.GetFiles(Application.StartupPath).Except(before)) File.Delete(file);
            Directory.Delete(source, true);
        }

        // Answers the program's file dialog: types the path into "File name:" and presses Open,
        // or presses Cancel when path is null. Other windows (message boxes) are closed and counted.
        static int Pick(string path)
        {
            int messages = 0;
            UiThread.Run(() => frmLicenseHandler.CopyLicense(), form =>
            {
                ComboBox fileName = UiThread.All(form).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName == null)
                {
                    messages++;
                    form.Close();
                    return true;
                }
                if (path == null)
                {
                    UiThread.Button(form, "Cancel").PerformClick();
                    return true;
                }
                fileName.Text = path;
                UiThread.Button(form, "Open").PerformClick();
                return true;
            });
            return messages;
        }

        [Fact]
        public void ChosenLicense_IsCopiedAndTheOldOneKeptAsBackup()
        {
            string old = Path.Combine(Application.StartupPath, "old-" + Guid.NewGuid().ToString("N") + ".license");
            File.WriteAllText(old, "old license");
            string chosen = Path.Combine(source, "site.license");
            File.WriteAllText(chosen, "new license");

            Assert.Equal(0, Pick(chosen));

            Assert.Equal("new license", File.ReadAllText(Path.Combine(Application.StartupPath, "site.license")));
            Assert.True(File.Exists(chosen));
            Assert.False(File.Exists(old));
            string[] backups = Directory.GetFiles(Application.StartupPath, "*.lic").Except(before).ToArray();
            Assert.Single(backups);
            Assert.Equal("old license", File.ReadAllText(backups[0]));
        }

        [Fact]
        public void CancelledDialog_CopiesNothing()
        {
            File.WriteAllText(Path.Combine(source, "site.license"), "new license");

            Assert.Equal(0, Pick(null));

            Assert.Empty(Directory.GetFiles(Application.StartupPath).Except(before));
        }

        [Fact]
        public void LicenseAlreadyInProgramFolder_IsKeptAndReported()
        {
            string present = Path.Combine(Application.StartupPath, "present-" + Guid.NewGuid().ToString("N") + ".license");
            File.WriteAllText(present, "present license");

            Assert.Equal(1, Pick(present));

            Assert.Equal("present license", File.ReadAllText(present));
            Assert.Empty(Directory.GetFiles(Application.StartupPath, "*.lic").Except(before));
        }
    }
}
