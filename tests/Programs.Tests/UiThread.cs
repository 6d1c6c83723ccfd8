using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Programs.Tests
{
    /// <summary>
    /// Runs a program's code on its own STA thread while a timer answers the dialogs it opens,
    /// as a user would.
    /// </summary>
    static class UiThread
    {
        public static void Run(Action program, Func<Form, bool> answer)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.Visible && answer(form)) return;
                    }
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

        public static Button Button(Form form, string text)
        {
            return All(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);
        }
    }
}
