using System;
using System.Reflection;
using System.Windows.Forms;
using QuariNex;
using Xunit;

namespace Programs.Tests
{
    /// <summary>
    /// 016's start: Program opens the crash dialog; "Restart Manually Now" asks first, Cancel keeps
    /// the dialog, OK ends the program.
    /// </summary>
    public class ExceptionMessageTests
    {
        [Fact]
        public void Restart_AsksFirst_CancelKeepsTheDialog_OkEndsTheProgram()
        {
            Type program = typeof(ExceptionMessage).Assembly.GetType("QuariNex.Program");
            int step = 0;
            bool dialogOpenAfterCancel = false;

            UiThread.Run(() => program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null), form =>
            {
                if (form is ExceptionMessage)
                {
                    if (step == 0 || step == 2)
                    {
                        dialogOpenAfterCancel |= step == 2;
                        step++;
                        form.BeginInvoke(new MethodInvoker(() => UiThread.Button(form, "Restart Manually Now").PerformClick()));
                    }
                    return false;
                }
                if (form.Text != Application.ProductName) return false;
                UiThread.Button(form, step == 1 ? "Cancel" : "OK").PerformClick();
                step++;
                return true;
            });

            Assert.True(dialogOpenAfterCancel);
            Assert.Equal(4, step);
        }
    }
}
