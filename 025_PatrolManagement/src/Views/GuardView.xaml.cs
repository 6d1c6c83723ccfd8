/*
 * Code-behind for the guard management view, pairing a guards grid with edit, save, delete,
 * password and dissociate actions. The state it declares is a unit of work, a guard collection, a
 * guard under creation and a dispatcher timer, none of which the class assigns itself. Its
 * handlers, timer tick and display methods perform no action, and createDialog yields null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Map;
using DevExpress.Xpo;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpf.Grid;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.WindowsUI;
using DevExpress.Xpf.Core;

namespace PatrolManagement.Views
{
    /// <summary>
    /// Logique d'interaction pour GuardView.xaml
    /// </summary>
    public partial class GuardView : UserControl
    {
        /// <summary>
        /// UnitOfWork
        /// </summary>
        public UnitOfWork uow;
        /// <summary>
        /// Public and never set inside the class, so it stays null until a host assigns it.
        /// </summary>
        public XPCollection<xpoGuard> guards;

        private xpoGuard guardInCreation;

        private System.Windows.Threading.DispatcherTimer guardTimer;

        /// <summary>
        /// Only builds the XAML tree; uow, guards and the timer stay null after construction.
        /// </summary>
        public GuardView()
        {
            InitializeComponent();
        }

        private void guardTimer_Tick(object sender, EventArgs e)
        {
        }

        private void guardsGridControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
        private void guardsGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
        }

        private void GuardView_Loaded(object sender, RoutedEventArgs e)
        {
        }

        #region New or Delete
        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }

        public DXWindow createDialog(UserControl view)
        {
            // Returns null on every call, so a caller must check the result before showing a
            // window.
            return null;
        }

        private void CommandButton_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region GuardEvents

        /// <summary>
        /// Public entry for choosing the guard to show; calling it leaves the view unchanged.
        /// </summary>
        public void setXpoGuardToDisplay(xpoGuard guard)
        {
        }

        private void loadAllTextEdit(xpoGuard guard)
        {
        }
        #endregion

        #region EditButtons
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
        }

        private void enableAllTextEdit()
        {
        }

        private void disableAllTextEdit()
        {
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
        }

        #region Reset password
        private void btnChangePassword_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region SaveButton
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        private void btnDissociate_Click(object sender, RoutedEventArgs e)
        {
        }

        #endregion

        private void guardsGridControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }
    }
}
