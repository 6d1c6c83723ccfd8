/*
 * The program's mail service for guard sheets (set at start when the mail settings load): a new
 * password and a re-assignment sheet are queued in the database's e-mail queue for the guard.
 */
namespace PatrolManagement
{
    using System.Linq;
    using DevExpress.Xpo;
    using PatrolManagement.Models.Helpers;
    using QuariNex.XpoData.Elnenix;

    public static class MaintenanceService
    {
        internal static MailerService mailerService;
    }

    internal class MailerService
    {
        readonly EmailSender sender;

        public MailerService(EmailSender sender)
        {
            this.sender = sender;
        }

        public void PatrolManagementGenerateSecureGuardPassword(xpoGuard guard, string smtpServer)
        {
            sender.enqueEmailInDatabase("Your new password",
                "Hello " + guard.firstname + " " + guard.lastname + ",\nyour new password is: " + guard.activationPasswd,
                guard.email, new string[0]);
        }

        public void PatrolManagementGenerateAssignmentSheet(long guardId, string outerTemplate, string innerTemplate, string serverAsset, string smtpServer)
        {
            UnitOfWork uow = XPODataOperations.uowConnect();
            xpoGuard guard = uow.GetObjectByKey<xpoGuard>(guardId);
            // The inner template is repeated once per mission of the guard, inside the outer one.
            string missions = string.Concat(guard.xpoGuardMissions.Select(m => innerTemplate + m.missionid + " " + m.operatornotes + "\n"));
            sender.enqueEmailInDatabase("Re-assignment sheet: " + guard.firstname + " " + guard.lastname,
                outerTemplate + missions + serverAsset, guard.email, new string[0]);
        }
    }
}
