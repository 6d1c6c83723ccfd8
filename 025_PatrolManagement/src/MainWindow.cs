/*
 * Main application window, a DevExpress DXWindow that loads its XAML layout once when constructed.
 * Once the window has loaded, it briefly turns on Topmost and then turns it off again, which
 * brings it in front of other windows at startup.
 */
namespace PatrolManagement
{
    using DevExpress.Xpf.Core;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Markup;

    public class MainWindow : DXWindow, IComponentConnector
    {
        /// <summary>
        /// Standard WPF flag recording whether the XAML content has been loaded, so a second
        /// InitializeComponent call does nothing.
        /// </summary>
        private bool _contentLoaded;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MainWindow()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Setting Topmost and clearing it again raises the window above the others once,
            // without keeping it pinned above them afterwards.
            this.Topmost = true;
            this.Topmost = false;
        }

        [DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                this.Title = "Patrol management";
                this.Content = new Views.MainFrameView();
                this.Loaded += this.MainWindow_Loaded;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void IComponentConnector.Connect(int connectionId, object target)
        {
        }
    }
}
