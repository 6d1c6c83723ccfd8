using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using QuariNex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Reports.Tests
{
    /// <summary>
    /// The reports' own database (reports_test), created again for the run; the program's settings
    /// name it and DataLayer.Connect opens it, as the example does.
    /// </summary>
    public class ReportsDatabase
    {
        public const string Name = "reports_test";

        public ReportsDatabase()
        {
            using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres"))
            {
                conn.Open();
                foreach (var sql in new[] { "DROP DATABASE IF EXISTS " + Name + " WITH (FORCE)", "CREATE DATABASE " + Name })
                    using (var cmd = new NpgsqlCommand(sql, conn))
                        cmd.ExecuteNonQuery();
            }
            ElnenixSettings.DbLocation = "127.0.0.1";
            ElnenixSettings.DbPort = "5432";
            ElnenixSettings.DbUser = "postgres";
            ElnenixSettings.DbName = Name;
            DataLayer.Connect("postgres");
        }
    }

    [CollectionDefinition("reports")]
    public class ReportsCollection : ICollectionFixture<ReportsDatabase> { }

    /// <summary>Runs UI code on an STA thread while a timer answers the dialogs it opens.</summary>
    static class Ui
    {
        public static void Run(Action program, Func<Form, bool> answer = null)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    if (answer == null) return;
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        if (form.Visible && answer(form)) return;
                };
                timer.Start();
                try { program(); }
                catch (Exception ex) { failure = ex; }
                finally { timer.Stop(); timer.Dispose(); }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the program did not return");
            if (failure != null) throw new Exception("the program failed", failure);
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        /// <summary>Types the file name into Mono's file dialog and presses its button.</summary>
        public static bool AnswerFileDialog(Form form, string fileName, string button)
        {
            ComboBox name = All(form).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            Button ok = All(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
            if (name == null || ok == null) return false;
            name.Text = fileName;
            ok.PerformClick();
            return true;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
