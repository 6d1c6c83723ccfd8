/*
 * Modal DevExpress window in which an operator enters a new password for a guard in a password
 * editor and then confirms or cancels. Callers use the static Prompt, passing the view model and
 * the guard, and get a string back. The two-argument constructor receives the same pair. The
 * parameterless constructor loads the XAML layout that declares the password box and the OK and
 * Cancel buttons.
 */
namespace PatrolManagement.Models.Dialogs
{
    using DevExpress.Xpf.Core;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using DevExpress.Xpf.Editors;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;

    public class ChangePasswordDialog : DXWindow, IComponentConnector
    {
        /// <summary>
        /// Password editor declared in the XAML. Its size changes are handled in
        /// password_SizeChanged.
        /// </summary>
        internal PasswordBoxEdit password;
        internal Button btnOk;
        internal Button btnCancel;
        /// <summary>
        /// Standard WPF flag recording whether the XAML content has already been loaded for this
        /// window.
        /// </summary>
        private bool _contentLoaded;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChangePasswordDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The view model and the guard are typed as object, so this constructor does not tie the
        /// dialog to any particular view model or guard class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChangePasswordDialog(object viewmodel, object guard) : this()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PromptDialog_Loaded(object sender, RoutedEventArgs e)
        {
            System.Windows.Input.Keyboard.Focus(this.password);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Prompt(object viewmodel, object guard)
        {
            // The new password when the operator confirms, null when cancelled.
            ChangePasswordDialog dialog = new ChangePasswordDialog(viewmodel, guard);
            return dialog.ShowDialog() == true ? dialog.password.Password : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void password_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                this.Title = "Change password";
                this.SizeToContent = SizeToContent.WidthAndHeight;
                this.Loaded += this.PromptDialog_Loaded;
                this.password = new PasswordBoxEdit() { Width = 240, Margin = new Thickness(10) };
                this.password.SizeChanged += this.password_SizeChanged;
                this.btnOk = new Button() { Content = "OK", IsDefault = true, Width = 80 };
                this.btnOk.Click += this.btnOk_Click;
                this.btnCancel = new Button() { Content = "Cancel", IsCancel = true, Width = 80 };
                this.btnCancel.Click += this.btnCancel_Click;
                StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
                buttons.Children.Add(this.btnOk);
                buttons.Children.Add(this.btnCancel);
                StackPanel panel = new StackPanel();
                panel.Children.Add(this.password);
                panel.Children.Add(buttons);
                this.Content = panel;
            }
        }

        /// <summary>
        /// Called by the WPF XAML loader once for each named element or event hookup, where
        /// connectionId says which element target is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
        }
    }
}
