/*
 * One instance method that takes the To, Cc and Bcc recipients as strings and the attachments as
 * an untyped ArrayList.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections;
using System.Windows.Forms;

namespace Reports {
    /// <summary>
    /// Tools used for sending emails
    /// </summary>
    class EmailSendingTools {

        public void SendEmail(string tos, string ccs, string bccs, ArrayList attachments) {
        }
    }
}
