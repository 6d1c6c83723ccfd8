/*
 * Form for registering a new guard. On create it rejects a username already present among stored
 * guards, fills a new guard in the supplied unit of work from the fields and picture, and checks
 * the credentials against the patroller protocol object before saving and committing. After
 * success the form is cleared, and a window held in a private field of the parent is closed or
 * hidden, depending on the new-user flag. Cancel clears the fields and closes the parent when it
 * is a DXWindow.
 */
using DevExpress.Xpo;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;

namespace PatrolManagement.Views
{
    /// <summary>
    /// Logique d'interaction pour CreateGuardView.xaml
    /// </summary>
    public partial class CreateGuardView : UserControl
    {
        #region Attributes

        /// <summary>
        /// UnitOfWork
        /// </summary>
        public UnitOfWork uow;

        #endregion

        #region Constructor
        public CreateGuardView()
        {
            InitializeComponent();
        }
        #endregion

        #region Own Functions

        /// <summary>
        /// clear all datas entered into the text edit
        /// </summary>
        private void clearAllTextEdit()
        {
            txtLastName.Clear();
            txtFirstName.Clear();
            txtUsername.Clear();
            txtPassword.Clear();
            txtEmail.Clear();
            txtTel.Clear();
            // Phone and email are read from Tag rather than Text on create, so the tags are reset
            // too, or old values would carry into the next guard.
            txtTel.Tag = null;
            txtEmail.Tag = null;
            GuardPicture.Source = (
                                BitmapFrame.Create(
                                    App.getCurrentLocationOfAssembly(@"Resources/placeholderphoto.png")));
        }


        #endregion
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            clearAllTextEdit();
            // The parent is closed only when this control sits directly in a DXWindow; otherwise
            // the fields are just cleared.
            if (this.Parent != null && this.Parent is DevExpress.Xpf.Core.DXWindow)
            {
                ((DevExpress.Xpf.Core.DXWindow)this.Parent).Close();
            }
        }
        private void btnCreateGuard_Click(object sender, RoutedEventArgs e)
        {
            // This check runs outside the try block, so uow must be assigned by the host before
            // the button is used, or the null reference escapes the handler.
            if (Utils.IsContainSameOne(txtUsername.GetDisplayText(), uow.Query<xpoGuard>()))
            {
                this.txtUsername.ErrorContent = "Username already exis";
                this.txtUsername.Foreground = System.Windows.Media.Brushes.White;
                this.txtUsername.ToolTip = "Username already exis";
                Messages.errorMessage("This username has exist, please use another one");
            }
            else
            {
                try
                {
                    //xpoGuard正式注册前的account
                    xpoGuard guard = new xpoGuard(uow);
                    // The picture editor's value is treated as a file path, and the file's bytes
                    // become the stored photo; with no value the photo stays unset.
                    if (GuardPicture.EditValue != null)
                        guard.photo = File.ReadAllBytes(GuardPicture.EditValue.ToString());

                    guard.firstname = txtFirstName.GetDisplayText();
                    guard.lastname = txtLastName.GetDisplayText();
                    guard.username = txtUsername.GetDisplayText();

                    // When a Tag is null the matching property is simply left unset, not set to
                    // the visible text.
                    if (txtTel.Tag != null)
                        guard.phonenumber = txtTel.Tag.ToString();
                    if (txtEmail.Tag != null)
                        guard.email = txtEmail.Tag.ToString();

                    guard.password = txtPassword.Password;

                    // A failed cast here, for example when the found object is not an
                    // ObjectPatroller, lands in the catch below and is shown as an error message.
                    ObjectPatroller patroller = (ObjectPatroller)PatrolManagementEntryPoint.cBase.Find(obj => obj.Name == PatrolManagementEntryPoint.ProtocolNamePatroller);

                    // If this check fails, the guard is neither saved nor committed in this method
                    // and the form keeps its input.
                    if (Utils.IsPatrollerAccountAvailable(guard.username, guard.password, patroller))
                    {
                        guard.Save();
                        uow.CommitChanges();

                        Messages.successMessage("Your account is created successfuly");
                        clearAllTextEdit();
                        // Reads the parent's private field parentWindow, or guardWindow when
                        // newUser is set, then calls Close or Hide on it. DeclaredOnly means the
                        // method must be declared on that object's own type, not inherited; a
                        // missing field or method throws after the commit has already happened.
                        this.Parent
                            .GetType()
                            .GetField(
                                !PatrolManagementEntryPoint.newUser ? "parentWindow" : "guardWindow",
                                System.Reflection.BindingFlags.Instance |
                                System.Reflection.BindingFlags.NonPublic
                            )
                            .GetValue(this.Parent)
                            .GetType()
                            .InvokeMember(
                                !PatrolManagementEntryPoint.newUser ? "Close" : "Hide",
                                System.Reflection.BindingFlags.Public |
                                System.Reflection.BindingFlags.DeclaredOnly |
                                System.Reflection.BindingFlags.Instance |
                                System.Reflection.BindingFlags.InvokeMethod,
                                null,
                                this.Parent
                                    .GetType()
                                    .GetField(
                                        !PatrolManagementEntryPoint.newUser ? "parentWindow" : "guardWindow",
                                        System.Reflection.BindingFlags.Instance |
                                        System.Reflection.BindingFlags.NonPublic
                                    )
                                    .GetValue(this.Parent),
                                null
                            );
                    }

                }
                catch (Exception exp)
                {
                    // Any failure, including an unreadable photo file or the reflection call
                    // above, ends up here as a message box.
                    Messages.errorMessage(exp.Message);
                }
            }
        }

        private void GuardPicture_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
        }
    }
}
