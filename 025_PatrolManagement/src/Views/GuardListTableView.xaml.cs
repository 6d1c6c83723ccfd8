/*
 * Table-style guard list control; the code-behind only initializes its XAML components.
 */
using System.Windows;
using System.Windows.Controls;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpo;
using QuariNex;


namespace PatrolManagement.Views
{
    public partial class GuardListTableView : UserControl
    {
        public GuardListTableView()
        {
            InitializeComponent();
        }
    }
}
