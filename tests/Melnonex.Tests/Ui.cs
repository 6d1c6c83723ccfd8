using System;
using System.Threading;
using System.Windows.Forms;

namespace Melnonex.Tests
{
    /// <summary>
    /// One UI thread for every test, pumping messages as a program's does (Mono posts all
    /// WinForms callbacks to the thread that made the first control).
    /// </summary>
    static class Ui
    {
        private static readonly Form host = Start();

        private static Form Start()
        {
            Form form = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                form = new Form();
                IntPtr handle = form.Handle;
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return form;
        }

        public static void Run(Action action)
        {
            host.Invoke(action);
        }
    }
}
