/*
 * Code-behind for the guard itinerary view; it only loads the layout defined in XAML.
 */
using DevExpress.Xpo;
using DevExpress.Xpf.WindowsUI;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Map;

namespace PatrolManagement.Views
{
    public partial class GuardItineraryView : UserControl
    {
        public GuardItineraryView()
        {
            InitializeComponent();
        }
    }
}
