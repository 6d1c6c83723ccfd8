/*
 * Shows download progress: its handler, shaped for a WebClient progress event, marshals onto the
 * UI thread and writes the bytes received so far into the progress bar.
 */
using System;
using System.Net;
using System.Windows;
using System.Windows.Controls;

namespace PatrolManagement.Views
{
    /// <summary>
    /// Logique d'interaction pour DownloadProgressView.xaml
    /// </summary>
    public partial class DownloadProgressView : UserControl
    {
        public DownloadProgressView()
        {
            InitializeComponent();
        }

        public void webClientEventHandler(object sender, DownloadProgressChangedEventArgs e)
        {
            Application.Current.Dispatcher.Invoke((Action)(() =>
            {
                // The value is a raw byte count, not a percentage.
                progressbar.EditValue = long.Parse(e.BytesReceived.ToString());
            }));
        }
    }
}
