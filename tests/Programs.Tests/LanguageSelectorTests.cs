using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using ScheduleThumbGenerator;
using Xunit;

namespace Programs.Tests
{
    /// <summary>
    /// LanguageSelector's jobs: the dialog picks a culture; "-set" stores it under the current
    /// user's key, "-auto" reads it back without the dialog; shortcuts get "/culture" as arguments.
    /// </summary>
    public class LanguageSelectorTests : IDisposable
    {
        // The key that LanguageSelector's Main opens, read from its own code.
        static readonly string KeyName = KeyNamedByMain();
        readonly object saved;

        public LanguageSelectorTests()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                saved = key.GetValue("language");
                key.DeleteValue("language", false);
            }
            frmGlobalization.language = "";
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                if (saved != null) key.SetValue("language", saved);
                else key.DeleteValue("language", false);
            }
            frmGlobalization.changeShortcuts = false;
        }

        static void Main(params string[] args)
        {
            Type program = typeof(frmGlobalization).Assembly.GetType("LanguageSelector.Program");
            program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        static string KeyNamedByMain()
        {
            MethodInfo main = typeof(frmGlobalization).Assembly.GetType("LanguageSelector.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            byte[] il = main.GetMethodBody().GetILAsByteArray();
            for (int i = 0; i + 4 < il.Length; i++)
            {
                if (il[i] != 0x72) continue; // ldstr
                string text;
                try { text = main.Module.ResolveString(BitConverter.ToInt32(il, i + 1)); }
                catch (ArgumentException) { continue; }
                if (text.StartsWith("SOFTWARE\\")) return text;
            }
            throw new InvalidOperationException("Main names no registry key");
        }

        static string Stored()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
            {
                return (string)key.GetValue("language");
            }
        }

        [Fact]
        public void Set_StoresTheCultureChosenInTheDialog()
        {
            UiThread.Run(() => Main("-set"), form =>
            {
                if (!(form is frmGlobalization)) { form.Close(); return true; }
                UiThread.All(form).OfType<RadioButton>().Single(r => r.Text == "Español").PerformClick();
                UiThread.Button(form, "OK").PerformClick();
                return true;
            });

            Assert.Equal("es-MX", Stored());
        }

        [Fact]
        public void Auto_ReadsTheStoredCultureBackWithoutTheDialog()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName, true))
            {
                key.SetValue("language", "pt-BR");
            }
            bool dialogShown = false;

            UiThread.Run(() => Main("-auto"), form =>
            {
                dialogShown |= form is frmGlobalization;
                form.Close();
                return true;
            });

            Assert.False(dialogShown);
            Assert.Equal("pt-BR", frmGlobalization.language);
        }

        [Fact]
        public void Auto_AsksAgainWhenTheDialogWasClosedWithoutOk()
        {
            bool[] asked = new bool[2];
            for (int run = 0; run < 2; run++)
            {
                UiThread.Run(() => Main("-auto"), form =>
                {
                    asked[run] |= form is frmGlobalization;
                    form.Close();
                    return true;
                });
            }

            Assert.Equal(new[] { true, true }, asked);
            Assert.Null(Stored());
        }

        [Fact]
        public void Shortcuts_OfTheSuiteGetTheCultureExceptEnglishOnes()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ls-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string[] names = { "TORBENIA 2.0.lnk", "STReceiver 2.1.lnk", "STReports 2.0 English.lnk", "Other 2.0.lnk", "CyteTix 2.0.url" };
                foreach (string name in names) File.WriteAllText(Path.Combine(folder, name), "");
                frmGlobalization.language = "fr-CA";

                typeof(frmGlobalization).GetMethod("ChangeShortcut", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { folder });

                var link = new IWshRuntimeLibrary.WshShell();
                string[] arguments = names.Select(n => ((IWshRuntimeLibrary.IWshShortcut)link.CreateShortcut(Path.Combine(folder, n))).Arguments).ToArray();
                Assert.Equal(new[] { "/fr-CA", "/fr-CA", null, null, null }, arguments);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
