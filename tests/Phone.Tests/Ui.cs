using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuariNex;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Phone.Tests
{
    /// <summary>
    /// Drives the forms on the test thread: pumps messages until a condition holds, and answers the
    /// modal boxes (InfoBox, MessageBox) that the dialog opens on any thread, keeping their texts.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        public readonly List<string> Answered = new List<string>();

        public Ui()
        {
            timer.Tick += (sender, e) => AnswerBoxes();
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }

        public void Until(Func<bool> condition, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("The condition was not met in time.");
                Application.DoEvents();
                AnswerBoxes();
                Thread.Sleep(20);
            }
        }

        private void AnswerBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!(form is InfoBox) && !form.GetType().Name.Contains("MessageBox")) continue;
                if (form.Tag as string == "answered" || !form.IsHandleCreated) continue;
                form.Tag = "answered";
                lock (Answered) Answered.Add(Texts(form));
                form.BeginInvoke(new MethodInvoker(form.Close));
            }
        }

        /// <summary>The box's caption and the texts it shows.</summary>
        private static string Texts(Form form)
        {
            var texts = new List<string> { form.Text };
            foreach (Control c in form.Controls) texts.Add(c.Text);
            for (Type t = form.GetType(); t != typeof(Form); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.FieldType == typeof(string)) texts.Add((string)f.GetValue(form));
            return string.Join("\n", texts);
        }

        public static T Field<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(owner is Type ? null : owner);
        }

        public static void SetField(object owner, string name, object value)
        {
            Type type = owner as Type ?? owner.GetType();
            type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .SetValue(owner is Type ? null : owner, value);
        }

        /// <summary>The library's settings (its Settings class is internal).</summary>
        public static System.Configuration.ApplicationSettingsBase Settings
        {
            get
            {
                Type type = typeof(STPhoneNumberManager.PhoneDialer).Assembly.GetType("STPhoneNumberManager.Properties.Settings");
                return (System.Configuration.ApplicationSettingsBase)type.GetProperty("Default").GetValue(null);
            }
        }
    }
}
