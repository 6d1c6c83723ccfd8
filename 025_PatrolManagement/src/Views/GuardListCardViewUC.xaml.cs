/*
 * Card-style guard list control whose code only loads its XAML layout; its grid selection-change
 * handler has an empty body.
 */
using System.Windows;
using System.Windows.Controls;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpo;
using QuariNex;
using DevExpress.Xpf.Grid;

namespace PatrolManagement.Views
{
    public partial class GuardListCardViewUC : UserControl
    {
        public GuardListCardViewUC()
        {
            InitializeComponent();
        }

        private void guardsGrid_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
        }
    }
}
