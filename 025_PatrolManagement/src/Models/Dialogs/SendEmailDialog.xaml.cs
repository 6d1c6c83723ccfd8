/*
 * Dialog that asks the operator for a destination e-mail address for a mission report. When the
 * window loads, the address box gets keyboard focus and its text is selected, so typing replaces
 * any prefilled value at once. Both OK and Cancel close the window. txtEmail_Validate is the
 * DevExpress validation hook for the address editor. The static Prompt takes the view model and
 * the mission and returns a string.
 */
namespace PatrolManagement.Models.Dialogs
{
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Editors;
    using QuariNex.XpoData.Elnenix;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;
    using PatrolManagement.Models.Helpers;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class SendEmailDialog : DXWindow, IComponentConnector
    {
        /// <summary>
        /// Address editor that receives focus and has its text selected when the dialog loads.
        /// </summary>
        internal TextEdit txtEmail;
        internal Button btnOk;
        internal Button btnCancel;
        private bool _contentLoaded;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SendEmailDialog()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SendEmailDialog(object mission) : this()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PromptDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // Keyboard.Focus puts the caret in the box straight away. SelectAll then lets the
            // first keystroke overwrite whatever text is already there.
            Keyboard.Focus(this.txtEmail);
            this.txtEmail.SelectAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Closes the window. The Cancel handler below also closes it, so both buttons end the
            // dialog the same way.
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// DevExpress editor validation handler. ValidationEventArgs carries the value being
        /// checked, and setting its IsValid flag and ErrorContent marks the editor as invalid and
        /// shows a message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtEmail_Validate(object sender, ValidationEventArgs e)
        {
            e.IsValid = IsValidEmail(e.Value as string);
            if (!e.IsValid)
                e.ErrorContent = PatrolManagement.Resources.ErrorResources.InvalidEmail;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsValidEmail(string emailAddress)
        {
            try
            {
                return !string.IsNullOrWhiteSpace(emailAddress) && new System.Net.Mail.MailAddress(emailAddress).Address == emailAddress;
            }
            catch (System.FormatException)
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Prompt(object viewmodel, object mission)
        {
            // The address typed in, once the window is closed; null when it is not an address.
            SendEmailDialog dialog = new SendEmailDialog(mission);
            dialog.ShowDialog();
            string address = dialog.txtEmail.GetDisplayText();
            return dialog.IsValidEmail(address) ? address : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining), DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                this.Title = "Send the mission report";
                this.SizeToContent = SizeToContent.WidthAndHeight;
                this.Loaded += this.PromptDialog_Loaded;
                this.txtEmail = new TextEdit() { Width = 260, Margin = new Thickness(10) };
                this.txtEmail.Validate += this.txtEmail_Validate;
                this.btnOk = new Button() { Content = "OK", IsDefault = true, Width = 80 };
                this.btnOk.Click += this.btnOk_Click;
                this.btnCancel = new Button() { Content = "Cancel", IsCancel = true, Width = 80 };
                this.btnCancel.Click += this.btnCancel_Click;
                StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
                buttons.Children.Add(this.btnOk);
                buttons.Children.Add(this.btnCancel);
                StackPanel panel = new StackPanel();
                panel.Children.Add(this.txtEmail);
                panel.Children.Add(buttons);
                this.Content = panel;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining), GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void IComponentConnector.Connect(int connectionId, object target)
        {
        }
    }
}
