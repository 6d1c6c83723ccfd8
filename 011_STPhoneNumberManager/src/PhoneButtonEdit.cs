/*
 * Phone-number editors: a button edit and a grid repository item open the phone dialog modally
 * with the editor's text, so the dialog pre-fills its number boxes. The hyperlink variant only
 * sets the phone icon as its value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace STPhoneNumberManager
{
    public class PhoneButtonEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public PhoneButtonEdit()
        {
            // Any helper result other than the empty string, null included, makes the phone icon
            // bitmap the editor's value.
            if (PhoneUtils.getPhoneNumberString(Text) != "")
             {
                EditValue = STPhoneNumberManager.Properties.Resources.phone_icon_true_16x16;
             }
             this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PhoneButtonEdit_ButtonClick);
            
        }


        private void PhoneButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (frmPhoneInterface frmPhone = new frmPhoneInterface(Text))
            {
                frmPhone.ShowDialog();
            }
        }



    }

    public class PhoneNumberLink : DevExpress.XtraEditors.HyperLinkEdit
    {
        public PhoneNumberLink()
        {
            EditValue = STPhoneNumberManager.Properties.Resources.phone_icon_true_16x16;
        }

        public RepositoryItemHyperLinkEdit getRepositoryItemHyperLinkEdit()
        {
            return null;
        }
    }

    public class PhoneNumberRepositoryItem : RepositoryItemButtonEdit
    {
        public PhoneNumberRepositoryItem()
        {
            // to process the button's click event...
            ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(CustomRepositoryItem_ButtonClick);
        }
        public void CustomRepositoryItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            BaseEdit editor = sender as BaseEdit;
            // For grid cells the sender is the active in-place editor; a sender that is not a
            // BaseEdit opens the dialog with no number.
            using (frmPhoneInterface frmPhone = new frmPhoneInterface(editor != null ? editor.Text : null))
            {
                frmPhone.ShowDialog();
            }
        }
    }
}
