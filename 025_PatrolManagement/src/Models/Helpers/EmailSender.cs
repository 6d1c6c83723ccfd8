/*
 * Holds the SMTP settings: sender and CC addresses, an authentication switch with a user name and
 * password, the host name and a BCC switch. initFromElnenixSettingsFile fills these settings and
 * reports the outcome as a bool. enqueEmailInDatabase takes a subject, a body, a destination and
 * attachment paths and queues the message in the database rather than sending it directly. The
 * private send methods split by attachments: one takes none, one takes an array of paths and one
 * takes a single path.
 */
namespace PatrolManagement.Models.Helpers
{
    using DevExpress.Xpo;
    using Newtonsoft.Json;
    using QuariNex.XpoData.Elnenix;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;

    internal class EmailSender
    {
        private string senderEmail;
        private string ccEmail;
        /// <summary>
        /// Switch for whether the SMTP server requires the username and password fields below.
        /// </summary>
        private bool Authentiation;
        private string username;
        private string password;
        private string SMTPHost;
        /// <summary>
        /// Switch for sending copies as BCC, which keeps the copied addresses hidden from the other
        /// recipients.
        /// </summary>
        private bool bccEmails;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool initFromElnenixSettingsFile()
        {
            SMTPHost = PatrolManagement.Properties.Settings.Default.PatrolManagementSMTPServer;
            return !string.IsNullOrEmpty(SMTPHost);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void enqueEmailInDatabase(string subject, string message, string destination, string[] attachements)
        {
            // The mail service of the suite sends what the queue holds (status 0, not taken).
            UnitOfWork uow = PatrolManagement.XPODataOperations.uowConnect();
            xpoEmailQueue email = new xpoEmailQueue(uow);
            email.subject = subject;
            email.message = message;
            email.destinations = destination;
            email.destinationsCC = ccEmail;
            email.status = (byte)Types.tEmailStatus.PENDING;
            email.lastchange = System.DateTime.Now;
            if (attachements != null)
                foreach (string path in attachements)
                {
                    xpoEmailAttachment attachment = new xpoEmailAttachment(uow);
                    attachment.EmailQueued = email;
                    attachment.filename = System.IO.Path.GetFileName(path);
                    attachment.data = System.IO.File.ReadAllBytes(path);
                }
            uow.CommitChanges();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool sendMailToServer()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool sendEmail(string emailcontent)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool sendEmail(string emailcontent, string[] attachementpath)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool sendemail(string content, string attachementpath)
        {
            return true;
        }
    }
}
