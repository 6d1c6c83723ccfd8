/*
 * A navigation Page whose code only builds its XAML content, a single empty Grid. It keeps no
 * state, wires no handlers and reads no data, so anything it shows must come from its XAML or be
 * set on the instance from outside.
 */
using System.Drawing.Design;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Map;
using Newtonsoft.Json;
using QuariNex.XpoData.Elnenix;
using QuariNex;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpo;
using PatrolManagement.ViewModels;
using QuariNex.XpoData.Elnenix;
using PatrolManagement.Models;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Docking;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpf.Map;
using DevExpress.Xpo;
using Newtonsoft.Json;
using PatrolManagement.Constants;
using PatrolManagement.Controls.MapHud;
using PatrolManagement.Models;
using PatrolManagement.Models.Guard;
using PatrolManagement.ViewModels;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpf.Grid;
using DevExpress.Xpo;
using PatrolManagement.Models;
using PatrolManagement.Models.Guard;
using PatrolManagement.ViewModels;
using QuariNex.XpoData.Elnenix;

namespace PatrolManagement.Views
{
    public partial class MissionDetails : Page
    {
        public MissionDetails()
        {
            // InitializeComponent loads the compiled XAML and gives the Page its Grid content;
            // without it, none of that markup appears.
            InitializeComponent();
        }
    }
}
