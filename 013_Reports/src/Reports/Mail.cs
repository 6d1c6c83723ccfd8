using System.Net;
using System.Net.Mail;
using QuariNex;

namespace Reports
{
    /// <summary>Sends an e-mail through the SMTP server in the program's settings.</summary>
    public static class Mail
    {
        public static void Send(string to, string cc, string subject, string body, string attachment, string bcc, string replyTo)
        {
            using (MailMessage message = new MailMessage())
            {
                message.From = new MailAddress(ElnenixSettings.EmailReplyAddress);
                message.To.Add(to);
                if (!string.IsNullOrEmpty(cc)) message.CC.Add(cc);
                if (!string.IsNullOrEmpty(bcc)) message.Bcc.Add(bcc);
                if (!string.IsNullOrEmpty(replyTo)) message.ReplyToList.Add(replyTo);
                message.Subject = subject;
                message.Body = body;
                // Disposed here, so the attached file is closed once the mail is sent.
                using (Attachment file = string.IsNullOrEmpty(attachment) ? null : new Attachment(attachment))
                using (SmtpClient client = new SmtpClient(ElnenixSettings.EmailSMTP, int.Parse(ElnenixSettings.EmailPort)))
                {
                    if (file != null) message.Attachments.Add(file);
                    client.EnableSsl = ElnenixSettings.EmailSSL;
                    if (ElnenixSettings.EmailAuthentication)
                        client.Credentials = new NetworkCredential(ElnenixSettings.EmailUsername, ElnenixSettings.EmailPassword);
                    client.Send(message);
                }
            }
        }
    }

    public static class Tools
    {
        /// <summary>The program's folder, without a trailing separator.</summary>
        public static string AppPath
        {
            get { return System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }
    }

    /// <summary>Texts of the statistics forms.</summary>
    public static class Resources
    {
        public const string strGraphTitle = "Statistics graph";
        public const string strGraphBody = "The statistics graph is attached.";
        public const string sStatisticTitle = "Save statistics";
        public const string sSelectType = "Bitmap";
    }

    public enum tReports
    {
        XPrint,
        XLayout,
        XTemplates,
        XSchedules,
        XCentral,
        XOperator,
    }
}
