/*
 * Keeps one shared, static event log on screen. ResetControl puts the scrollable panel into a
 * host's control collection and gives the panel a single label that grows in height. Each
 * DisplayEvent overload formats one entry as DevExpress label markup (size, color and bold tags)
 * and prepends it to that label's text, so the newest entry is on top. ResetControl must run
 * before any DisplayEvent call, because the overloads read and write EventListBox.Controls[0]. A
 * lock shared by the overloads serializes those updates, and the resize handler keeps the label as
 * wide as the panel.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;

namespace STReceiver
{
    // Class to display events in device UI
    // All object here are implemented as static
    internal class EventsDisplay : IDisposable
    {
        #region CONSTANTS
        /// <summary>
        /// Used only as the label's maximum height in pixels in ResetControl; no code here counts
        /// or trims entries.
        /// </summary>
        private const int MAXROWS = 30000; // Max rows or entries in the scroll-able panel
        #endregion

        #region MEMBERS
        private static readonly LabelControl MasterLabel =
            new LabelControl();
        /// <summary>
        /// One static instance shared by all callers; the form sets its Dock after ResetControl has
        /// added it.
        /// </summary>
        public static readonly XtraScrollableControl EventListBox =
            new XtraScrollableControl();

        // Events displayed here
        private static readonly String
            FolderPath;

        /// <summary>
        /// Guards the read-prepend-write of the label text, so two threads logging at once cannot
        /// both read the old text and overwrite each other's entry.
        /// </summary>
        private static object eventlock = new object();
        #endregion

        #region CONSTRUCTORS
        static EventsDisplay()
        {
            // Computed once per process from the common application data folder, which gives a
            // path such as C:\ProgramData\IXRARO on a typical Windows install.
            FolderPath =
                string.Format(@"{0}\IXRARO",
                           Environment.GetFolderPath(
                               Environment.SpecialFolder
                                   .CommonApplicationData));
        }
        #endregion

        #region Implement IDisposable
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion

        #region CLASS METHODS

        // Reset Control
        public static void ResetControl(Size size,
            Control.ControlCollection collection)
        {
            // Add the control to the collection of controls
            EventListBox.BackColor = Color.White;
            EventListBox.Margin = new Padding(0);
            EventListBox.Location = new Point(0,0);
            EventListBox.BorderStyle =
                BorderStyle.None;
            EventListBox.Size = size;
            EventListBox.Visible = true;
            collection.Add(EventListBox);
            EventListBox.VScroll = true;
            // Each call adds another Resize subscription and, below, another label; the
            // DisplayEvent overloads only ever write to the first child.
            EventListBox.Resize += eventslistbox_sizechanged;

            // Vertical auto-size lets the label grow in height as entries are prepended while its
            // width stays fixed to the panel, and the MaximumSize height caps that growth at
            // MAXROWS pixels.
            var lbl = new LabelControl
            {
                Text = "",
                Location = new Point(0,0),
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Width = size.Width,
                Margin = new Padding(0),
                MaximumSize = new Size(EventListBox.Width,MAXROWS)
            };
            EventListBox.Controls.Add(lbl);
            lbl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbl.Visible = true;
        }

        // default event handler
        private static void eventslistbox_sizechanged(object sender,
            EventArgs args)
        {
            // The foreach casts every child to LabelControl, so adding any other control type to
            // EventListBox makes this throw InvalidCastException on the next resize.
            foreach(LabelControl t in EventListBox.Controls)
                t.Width = EventListBox.Width;
        }

        // yet to be implemented
        public static void initLabelControlResources(Size size)
        {
        }

        public static string EventFolderPath
        {
            get
            {
                return FolderPath;
            }
        }

        #region Display methods

        // Style 1 Event Display
        public static void DisplayEvent(string code,Color timeColor,string time,bool updateTreeView)
        {
            // Add the event to the collection of controls
            lock(eventlock)
            {
                // The en-US culture forces English weekday and month names in the dddd, dd MMMM
                // yyyy header whatever the machine culture is. Each entry is a date line, then the
                // coloured bold time and the code, then the previous text.
                CultureInfo ci = new CultureInfo("en-US");
                ((LabelControl)EventListBox.Controls[0]).Text =
                        String.Concat(@"<size=12>" + (DateTime.Now.ToString("dddd, dd MMMM yyyy",ci)) + @"</size>" + Environment.NewLine +
                        @"<size=12><b><color=" + (ColorTranslator.ToHtml(timeColor)) + ">" + time + "</color></b>" + "  <color=gray></color>" + "  <color=black>" + code + "</color>" + Environment.NewLine +
                        ((LabelControl)EventListBox.Controls[0]).Text);
            }
        }

        // Style 2 Event Display
        public static void DisplayEvent(string code,
                             Color receiverColor,
                             string receiver,Color timeColor)
        {
            // Add the event to the collection of controls
            lock(eventlock)
            {
                ((LabelControl)EventListBox.Controls[0]).Text =
                        String.Concat(@"<size=12><color=" + (ColorTranslator.ToHtml(timeColor)) + ">" + DateTime.Now.ToString("hh:mm:ss tt") + "</color>  <color=" + (ColorTranslator.ToHtml(receiverColor)) + ">" + receiver + @"</color>  <color=gray>" + code + "</color>" + Environment.NewLine +
                        ((LabelControl)EventListBox.Controls[0]).Text);
            }
        }

        // Style 3 Event Display
        public static void DisplayEvent(string code,string time,bool guestMode,string device)
        {
            // Add the event to the collection of controls
            lock(eventlock)
            {
                ((LabelControl)EventListBox.Controls[0]).Text =
                        String.Concat(@"<size=12><b><color=gray>" + time + @"</b></color> - " +
                        "<color=black>" + code + "</color>&nbsp;&nbsp;&nbsp;&nbsp;" +Environment.NewLine +
                        Environment.NewLine +
                        "<color=gray>" + device + "</color>" + Environment.NewLine +
                        Environment.NewLine +
                        ((LabelControl)EventListBox.Controls[0]).Text);
            }
        }
        #endregion

        #endregion
    }
}
