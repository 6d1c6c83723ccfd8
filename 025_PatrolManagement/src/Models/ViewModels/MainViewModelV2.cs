/*
 * Constructing MainViewModelV2 only turns on the ShowTimeIndicator application setting; the class
 * keeps no state and exposes no other members.
 */
namespace PatrolManagement.Models.ViewModels
{
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using PatrolManagement.Models.Authentication;
    using PatrolManagement.Views;
    using QuariNex.XpoData.Elnenix;
    using DevExpress.Mvvm;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpo;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using PatrolManagement;

    using System.Windows;
    using QuariNex;
    using System.Net.Http;

    using System.Windows.Threading;

    using PatrolManagement.Models.ViewModels;
    using System.Timers;
    using PatrolManagement.Properties;

    class MainViewModelV2
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MainViewModelV2()
        {
            // This changes the in-memory settings object; it is written to disk only when
            // Settings.Default.Save runs.
            PatrolManagement.Properties.Settings.Default.ShowTimeIndicator = true;
         }
    }
}
