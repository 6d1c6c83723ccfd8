using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.Xpo;
using System.Net.NetworkInformation;
using System.Net;
using System.Threading;

namespace QuariNex
{
    public partial class ElnenixSettings
    {
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Used to save settings that need to be shared between different clients to the database
        /// </summary>
        public static void SaveSettingsToDatabase()
        {
            try
            {
                User CurrentUser = User.FetchUserBySid((string)ObjectSpace.Session.GetIdentityFromSid(SecuritySystem.CurrentUserId.ToString()));
                CriteriaOperator activeProcessesCriteria = CriteriaOperator.Parse("IsOnline = True");
                CriteriaOperator activeProcessesCriteria2 = CriteriaOperator.Parse("IsOnline = True || IsServer = True");
                CriteriaOperator criteria = CriteriaOperator.Parse("Name = 'modemPrefix'");
                SecuritySettings modemPrefix = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (modemPrefix == null)
                {
                    modemPrefix = new SecuritySettings(ObjectSpace.Session) { Name = "modemPrefix", StringValue = _modemPrefix };
                }
                else if (_modemPrefix != modemPrefix.StringValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + modemPrefix.GetType() + "','" + modemPrefix.Oid + "','" + modemPrefix.ToString().Replace("'", "`") + "','" + "StringValue" + "','" + EscapeSql(modemPrefix.StringValue) + "','" + EscapeSql(_modemPrefix) + "')";
                    modemPrefix.StringValue = _modemPrefix;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    modemPrefix.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'modemActive'");
                SecuritySettings modemActive = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (modemActive == null)
                {
                    modemActive = new SecuritySettings(ObjectSpace.Session) { Name = "modemActive", BooleanValue = _modemActive };
                }
                else if (_modemActive != modemActive.BooleanValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + modemActive.GetType() + "','" + modemActive.Oid + "','" + modemActive.ToString().Replace("'", "`") + "','" + "BooleanValue" + "','" + modemActive.BooleanValue + "','" + _modemActive + "')";
                    modemActive.BooleanValue = _modemActive;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    modemActive.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'deadManSendEmail'");
                SecuritySettings deadManSendEmail = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManSendEmail == null)
                {
                    deadManSendEmail = new SecuritySettings(ObjectSpace.Session) { Name = "deadManSendEmail", BooleanValue = _deadManSendEmail };
                }
                else if (_deadManSendEmail != deadManSendEmail.BooleanValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + deadManSendEmail.GetType() + "','" + deadManSendEmail.Oid + "','" + deadManSendEmail.ToString().Replace("'", "`") + "','" + "BooleanValue" + "','" + deadManSendEmail.BooleanValue + "','" + _deadManSendEmail + "')";
                    deadManSendEmail.BooleanValue = _deadManSendEmail;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    deadManSendEmail.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'deadManSendSMS'");
                SecuritySettings deadManSendSMS = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManSendSMS == null)
                {
                    deadManSendSMS = new SecuritySettings(ObjectSpace.Session) { Name = "deadManSendSMS", BooleanValue = _deadManSendSms };
                }
                else if (_deadManSendSms != deadManSendSMS.BooleanValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + deadManSendSMS.GetType() + "','" + deadManSendSMS.Oid + "','" + deadManSendSMS.ToString().Replace("'", "`") + "','" + "BooleanValue" + "','" + deadManSendSMS.BooleanValue + "','" + _deadManSendSms + "')";
                    deadManSendSMS.BooleanValue = _deadManSendSms;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    deadManSendSMS.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'deadManEmailAddress'");
                SecuritySettings deadManEmailAddress = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManEmailAddress == null)
                {
                    deadManEmailAddress = new SecuritySettings(ObjectSpace.Session) { Name = "deadManEmailAddress", StringValue = _deadManEmailAddress };
                }
                else if (_deadManEmailAddress != deadManEmailAddress.StringValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + deadManEmailAddress.GetType() + "','" + deadManEmailAddress.Oid + "','" + deadManEmailAddress.ToString().Replace("'", "`") + "','" + "StringValue" + "','" + EscapeSql(deadManEmailAddress.StringValue) + "','" + EscapeSql(_deadManEmailAddress) + "')";
                    deadManEmailAddress.StringValue = _deadManEmailAddress;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    deadManEmailAddress.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'deadManSMS'");
                SecuritySettings deadManSMS = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManSMS == null)
                {
                    deadManSMS = new SecuritySettings(ObjectSpace.Session) { Name = "deadManSMS", StringValue = _deadManSms };
                }
                else if (_deadManSms != deadManSMS.StringValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + deadManSMS.GetType() + "','" + deadManSMS.Oid + "','" + deadManSMS.ToString().Replace("'", "`") + "','" + "StringValue" + "','" + EscapeSql(deadManSMS.StringValue) + "','" + EscapeSql(_deadManSms) + "')";
                    deadManSMS.StringValue = _deadManSms;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    deadManSMS.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'deadManEnabled'");
                SecuritySettings deadManEnabled = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManEnabled == null)
                {
                    deadManEnabled = new SecuritySettings(ObjectSpace.Session) { Name = "deadManEnabled", BooleanValue = _deadManEnabled };
                }
                else if (_deadManEnabled != deadManEnabled.BooleanValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + deadManEnabled.GetType() + "','" + deadManEnabled.Oid + "','" + deadManEnabled.ToString().Replace("'", "`") + "','" + "BooleanValue" + "','" + deadManEnabled.BooleanValue + "','" + _deadManEnabled + "')";
                    deadManEnabled.BooleanValue = _deadManEnabled;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    deadManEnabled.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'deadManDetectionDelay'");
                SecuritySettings deadManDetectionDelay = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManDetectionDelay == null)
                {
                    deadManDetectionDelay = new SecuritySettings(ObjectSpace.Session) { Name = "deadManDetectionDelay", IntegerValue = (int)_deadManDetectionDelay };

                }
                else if (_deadManDetectionDelay != deadManDetectionDelay.IntegerValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + deadManDetectionDelay.GetType() + "','" + deadManDetectionDelay.Oid + "','" + deadManDetectionDelay.ToString().Replace("'", "`") + "','" + "IntegerValue" + "','" + deadManDetectionDelay.IntegerValue + "','" + _deadManDetectionDelay + "')";
                    deadManDetectionDelay.IntegerValue = (int)_deadManDetectionDelay;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    deadManDetectionDelay.Save();
                }
                criteria = CriteriaOperator.Parse("Name = 'emailSubject'");
                SecuritySettings emailSubject = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (emailSubject == null)
                {
                    emailSubject = new SecuritySettings(ObjectSpace.Session) { Name = "emailSubject", StringValue = _emailSubject };

                }
                else if (_emailSubject != emailSubject.StringValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + emailSubject.GetType() + "','" + emailSubject.Oid + "','" + emailSubject.ToString().Replace("'", "`") + "','" + "StringValue" + "','" + EscapeSql(emailSubject.StringValue) + "','" + EscapeSql(_emailSubject) + "')";
                    emailSubject.StringValue = _emailSubject;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    emailSubject.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'eventEmailTemplate'");
                SecuritySettings eventEmailTemplate = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (eventEmailTemplate == null)
                {
                    eventEmailTemplate = new SecuritySettings(ObjectSpace.Session) { Name = "eventEmailTemplate", StringValue = _eventEmailTemplate };
                }
                else if (_eventEmailTemplate != eventEmailTemplate.StringValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + eventEmailTemplate.GetType() + "','" + eventEmailTemplate.Oid + "','" + eventEmailTemplate.ToString().Replace("'", "`") + "','" + "StringValue" + "','" + EscapeSql(eventEmailTemplate.StringValue) + "','" + EscapeSql(_eventEmailTemplate) + "')";
                    eventEmailTemplate.StringValue = _eventEmailTemplate;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    eventEmailTemplate.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'eventSmsTemplate'");
                SecuritySettings eventSMSTemplate = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (eventSMSTemplate == null)
                {
                    eventSMSTemplate = new SecuritySettings(ObjectSpace.Session)
                    {
                        Name = "eventSmsTemplate",
                        StringValue = _eventSmsTemplate
                    };
                }
                else if (_eventSmsTemplate != eventSMSTemplate.StringValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + eventSMSTemplate.GetType() + "','" + eventSMSTemplate.Oid + "','" + eventSMSTemplate.ToString().Replace("'", "`") + "','" + "StringValue" + "','" + EscapeSql(eventSMSTemplate.StringValue) + "','" + EscapeSql(_eventSmsTemplate) + "')";
                    eventSMSTemplate.StringValue = _eventSmsTemplate;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    eventSMSTemplate.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'guardServerPort'");
                SecuritySettings guardServerPort = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (guardServerPort == null)
                {
                    guardServerPort = new SecuritySettings(ObjectSpace.Session)
                    {
                        Name = "guardServerPort",
                        StringValue = _guardServerPort
                    };
                }
                else if (_guardServerPort != guardServerPort.StringValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + guardServerPort.GetType() + "','" + guardServerPort.Oid + "','" + guardServerPort.ToString().Replace("'", "`") + "','" + "StringValue" + "','" + EscapeSql(guardServerPort.StringValue) + "','" + EscapeSql(_guardServerPort) + "')";
                    guardServerPort.StringValue = _guardServerPort;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    guardServerPort.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'guardTransferPort'");
                SecuritySettings guardTransferPort = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (guardTransferPort == null)
                {
                    guardTransferPort = new SecuritySettings(ObjectSpace.Session)
                    {
                        Name = "guardTransferPort",
                        StringValue = _guardTransferPort
                    };
                }
                else if (_guardTransferPort != guardTransferPort.StringValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + guardTransferPort.GetType() + "','" + guardTransferPort.Oid + "','" + guardTransferPort.ToString().Replace("'", "`") + "','" + "StringValue" + "','" + EscapeSql(guardTransferPort.StringValue) + "','" + EscapeSql(_guardTransferPort) + "')";
                    guardTransferPort.StringValue = _guardTransferPort;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    guardTransferPort.Save();
                }

                criteria = CriteriaOperator.Parse("Name = 'guardDefaultAccount'");
                SecuritySettings guardDefaultAccount = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (guardDefaultAccount == null)
                {
                    guardDefaultAccount = new SecuritySettings(ObjectSpace.Session)
                    {
                        Name = "guardDefaultAccount",
                        StringValue = _guardDefaultAccount
                    };
                }
                else if (_guardDefaultAccount != guardDefaultAccount.StringValue)
                {
                    string query = "Insert into AuditLog (Date,User,Method,Class,Oid,OldObject,Property,OldValue,NewValue)Values(now(), '" + CurrentUser.Oid + "','" + "Update" + "','" + guardDefaultAccount.GetType() + "','" + guardDefaultAccount.Oid + "','" + guardDefaultAccount.ToString().Replace("'", "`") + "','" + "StringValue" + "','" + EscapeSql(guardDefaultAccount.StringValue) + "','" + EscapeSql(_guardDefaultAccount) + "')";
                    guardDefaultAccount.StringValue = _guardDefaultAccount;
                    var processes = new XPCollection<Process>(ObjectSpace.Session, activeProcessesCriteria);
                    var firstOrDefault = processes.FirstOrDefault();
                    if (firstOrDefault != null)
                        firstOrDefault.ProcessObject.NewProcessInformation("message", query);
                    ObjectSpace.Session.ExecuteNonQuery(query);
                    guardDefaultAccount.Save();
                }
            }
            catch (Exception ex)
            {
                WriteFunctions.WriteLine("Error saving settings to database: " + ex.Message);
            }
        }

        /// <summary>
        /// Used to retrieve settings that need to be shared between different clients to the database
        /// </summary>
        public static void RetrieveSettingsFromDatabase()
        {
            CriteriaOperator criteria;
            try
            {
                criteria = CriteriaOperator.Parse("Name = 'modemPrefix'");
                SecuritySettings modemPrefix = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (modemPrefix != null)
                    _modemPrefix = modemPrefix.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'modemActive'");
                SecuritySettings modemActive = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (modemActive != null)
                    _modemActive = modemActive.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'modemAutoCall'");
                SecuritySettings modemAutoCall = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (modemAutoCall != null)
                    _modemAutoCall = modemAutoCall.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'skypeActive'");
                SecuritySettings skypeActive = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (skypeActive != null)
                    _skypeActive = skypeActive.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'skypeAutoCall'");
                SecuritySettings skypeAutoCall = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (skypeAutoCall != null)
                    _skypeAutoCall = skypeAutoCall.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'deadManSendEmail'");
                SecuritySettings deadManSendEmail = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManSendEmail != null)
                    _deadManSendEmail = deadManSendEmail.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'deadManSendSMS'");
                SecuritySettings deadManSendSms = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManSendSms != null)
                    _deadManSendSms = deadManSendSms.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'sendEmailSMSonArrival'");
                SecuritySettings sendEmailSmsOnArrival = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (sendEmailSmsOnArrival != null)
                    _sendEmailSmsOnArrival = sendEmailSmsOnArrival.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'sendEmailSMSonMissed'");
                SecuritySettings sendEmailSmsOnMissed = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (sendEmailSmsOnMissed != null)
                    _sendEmailSmsOnMissed = sendEmailSmsOnMissed.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'dbPort'");
                SecuritySettings dbPort = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (dbPort != null)
                    _dbPort = dbPort.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'emailPort'");
                SecuritySettings emailPort = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (emailPort != null)
                    _emailPort = emailPort.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'sendEmailSMSonArrival'");
                SecuritySettings sendEmailSmSonArrival = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (sendEmailSmSonArrival != null)
                    _autoSaveAllEvents = sendEmailSmSonArrival.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'modemPort'");
                SecuritySettings modemPort = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (modemPort != null)
                    _modemPort = modemPort.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'dbUser'");
                SecuritySettings dbUser = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (dbUser != null)
                    _dbUser = dbUser.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'emailUsername'");
                SecuritySettings emailUsername = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (emailUsername != null)
                    _emailUsername = emailUsername.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'emailPassword'");
                SecuritySettings emailPassword = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (emailPassword != null)
                    _emailPassword = emailPassword.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'dbName'");
                SecuritySettings dbName = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (dbName != null)
                    _dbName = dbName.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'emailSSL'");
                SecuritySettings emailSsl = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (emailSsl != null)
                    _emailSsl = emailSsl.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'emailSMTP'");
                SecuritySettings emailSmtp = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (emailSmtp != null)
                    _emailSmtp = emailSmtp.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'emailReplyAddress'");
                SecuritySettings emailReplyAddress = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (emailReplyAddress != null)
                    _emailReplyAddress = emailReplyAddress.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'emailEnabled'");
                SecuritySettings emailEnabled = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (emailEnabled != null)
                    _emailEnabled = emailEnabled.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'emailSendCopy'");
                SecuritySettings emailSendCopy = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (emailSendCopy != null)
                    _emailSendCopy = emailSendCopy.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'emailAuthentication'");
                SecuritySettings emailAuthentication = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (emailAuthentication != null)
                    _emailAuthentication = emailAuthentication.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'eventEmailTemplate'");
                SecuritySettings eventEmailTemplate = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (eventEmailTemplate != null)
                    _eventEmailTemplate = eventEmailTemplate.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'eventSMSTemplate'");
                SecuritySettings eventSMSTemplate = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (eventSMSTemplate != null)
                    _eventSmsTemplate = eventSMSTemplate.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'cameraSavePath'");
                SecuritySettings cameraSavePath = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (cameraSavePath != null)
                    _cameraSavePath = cameraSavePath.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'guardServerPort'");
                SecuritySettings guardServerPort = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (guardServerPort != null)
                    _guardServerPort = guardServerPort.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'guardTransferPort'");
                SecuritySettings guardTransferPort = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (guardTransferPort != null)
                    _guardTransferPort = guardTransferPort.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'guardDefaultAccount'");
                SecuritySettings guardDefaultAccount = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (guardDefaultAccount != null)
                    _guardDefaultAccount = guardDefaultAccount.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'autoSaveUnknownAccounts'");
                SecuritySettings autoSaveUnknownAccounts = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (autoSaveUnknownAccounts != null)
                    _autoSaveUnknownAccounts = autoSaveUnknownAccounts.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'autoSaveAllEvents'");
                SecuritySettings autoSaveAllEvents = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (autoSaveAllEvents != null)
                    _autoSaveAllEvents = autoSaveAllEvents.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'autoDeletePeriodicTests'");
                SecuritySettings autoDeletePeriodicTests = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (autoDeletePeriodicTests != null)
                    _autoDeletePeriodicTests = autoDeletePeriodicTests.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'autoSaveOpenCloseWithoutSchedule'");
                SecuritySettings autoSaveOpenCloseWithoutSchedule = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (autoSaveOpenCloseWithoutSchedule != null)
                    _autoSaveOpenCloseWithoutSchedule = autoSaveOpenCloseWithoutSchedule.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'openCloseWithinSchedule'");
                SecuritySettings openCloseWithinSchedule = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (openCloseWithinSchedule != null)
                    _openCloseWithinSchedule = openCloseWithinSchedule.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'showAllPhoneNumbersNoAction'");
                SecuritySettings showAllPhoneNumbersNoAction = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (showAllPhoneNumbersNoAction != null)
                    _showAllPhoneNumbersNoAction = showAllPhoneNumbersNoAction.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'useReminderSound'");
                SecuritySettings useReminderSound = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (useReminderSound != null)
                    _useReminderSound = useReminderSound.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'emailSubject'");
                SecuritySettings emailSubject = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (emailSubject != null)
                    _emailSubject = emailSubject.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'skypePrefix'");
                SecuritySettings skypePrefix = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (skypePrefix != null)
                    _skypePrefix = skypePrefix.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'lockElnenix'");
                SecuritySettings lockElnenix = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (lockElnenix != null)
                    _lockElnenix = lockElnenix.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'skinName'");
                SecuritySettings skinName = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (skinName != null)
                    _skinName = skinName.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'deadManTimeout'");
                SecuritySettings deadManTimeout = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManTimeout != null)
                    _deadManTimeout = (uint)deadManTimeout.IntegerValue;

                criteria = CriteriaOperator.Parse("Name = 'deadManDetectionDelay'");
                SecuritySettings deadManDetectionDelay = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManDetectionDelay != null)
                    _deadManDetectionDelay = (uint)deadManDetectionDelay.IntegerValue;

                criteria = CriteriaOperator.Parse("Name = 'soHash'");
                SecuritySettings soHash = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (soHash != null)
                    _soHash = soHash.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'deadManEmailAddress'");
                SecuritySettings deadManEmailAddress = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManEmailAddress != null)
                    _deadManEmailAddress = deadManEmailAddress.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'deadManSMS'");
                SecuritySettings deadManSms = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManSms != null)
                    _deadManSms = deadManSms.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'deadManEnabled'");
                SecuritySettings deadManEnabled = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (deadManEnabled != null)
                    _deadManEnabled = deadManEnabled.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'archiveMonthsKept'");
                SecuritySettings archiveMonthsKept = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (archiveMonthsKept != null)
                    _archiveMonthsKept = (byte)archiveMonthsKept.IntegerValue;

                criteria = CriteriaOperator.Parse("Name = 'paradoxVideoPath'");
                SecuritySettings paradoxVideoPath = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (paradoxVideoPath != null)
                    _paradoxVideoPath = paradoxVideoPath.StringValue;

                criteria = CriteriaOperator.Parse("Name = 'videoPlaybackStart'");
                SecuritySettings videoPlaybackStart = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (videoPlaybackStart != null)
                    _videoPlaybackStart = videoPlaybackStart.IntegerValue;

                criteria = CriteriaOperator.Parse("Name = 'multiProcessAll'");
                SecuritySettings multiProcessAll = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (multiProcessAll != null)
                    _multiProcessAll = multiProcessAll.BooleanValue;

                criteria = CriteriaOperator.Parse("Name = 'muteSound'");
                SecuritySettings muteSound = ObjectSpace.FindObject<SecuritySettings>(criteria);
                if (muteSound != null)
                    _muteSound = muteSound.BooleanValue;
            }
            catch (Exception ex)
            {
                WriteFunctions.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Gets the sound file path for the sound file at the specified index
        /// </summary>
        /// <param name="index">The index of the sound file in the database</param>
        /// <returns></returns>
        public static string GetSoundFilePath(long index)
        {
            Alarm a = Alarm.FetchAlarmByOid(index);
            return GetSoundFilePath(a.Oid);
        }

        /// <summary>
        /// Gets the file path of the sound file for the specified alarm
        /// </summary>
        /// <param name="index">The index (Oid) of the alarm</param> 
        /// <returns></returns>
        public static string GetSoundFilePath(int index)
        {
            Alarm a = ObjectSpace.GetObjectByKey<Alarm>(index);
            return GetSoundFilePath(a.Oid);
        }
    }
}
