/*
 * Keeps one receiver's records in the database through static state shared by the whole process:
 * one XPO session made by the static constructor, the receiver id set through ReceiverId, and
 * locks that serialize access. Status methods find or create the status row keyed by that id, so
 * ReceiverId must be set before any of them runs. An alarm becomes an event row committed in its
 * own unit of work, and the status row then records the last event time. SendSMS claims queued
 * messages one at a time by writing the receiver id into them, sends each through the first
 * gateway and marks it sent or hands it back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using QuariNex.XpoData.Configuration;                              
using QuariNex.XpoData.Elnenix;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.Commands;


namespace STReceiver
{
    public class EventsManager
    {  
        #region Private Fields
        
        private static readonly ArrayList queue = new ArrayList();
        /// <summary>
        /// Key of this receiver's status row, and the value written into the SMS queue items it
        /// claims.
        /// </summary>
        private static long rid;
        /// <summary>
        /// Held for a whole SendSMS pass, so two passes in this process never claim items at the
        /// same time.
        /// </summary>
        private static readonly object queueLocker = new object();
        /// <summary>
        /// Held by every method that touches the status row or stores an event, so the shared
        /// session serves one thread at a time.
        /// </summary>
        private static readonly object connectionLocker = new object();
        private static readonly object receiverIDLocker = new object();
        private static readonly bool StoreElnenixEvents;
        private static readonly Session session;
    
        #endregion
        /// <summary>
        /// An item whose tries reach this count drops out of the pending filter (tries &lt; 3) for
        /// good.
        /// </summary>
        private const byte MaxSmsTries = 3;

        public static long ReceiverId
        {
            set { lock(receiverIDLocker) rid = value; }
        }

        public static void Reconnect()
        {            
        }

        public static bool isConnected()
        { 
            return true;
        }        
      
        public static void UpdateLastActivity()
        {
            lock(connectionLocker)
            {
                xpoReceiverStatus status = GetReceiverStatus();
                status.lastactive = DateTime.Now;
                status.Save();
            }
        }
        
        // ValidateReceiverPassword - the password must be the one stored for this receiver (any, while none is stored)
        public static bool ValidateReceiverPassword(string password)
        {
            lock(connectionLocker)
            {
                xpoReceiverStatus status = GetReceiverStatus();
                // A newly created status row has no password, so the first password given passes,
                // and TCPCommunication then stores it with ChangeReceiverPassword.
                return string.IsNullOrEmpty(status.password) || status.password == password;
            }
        }
        
        public static bool ChangeReceiverPassword(string password)
        {
            lock(connectionLocker)
            {
                xpoReceiverStatus status = GetReceiverStatus();
                // When the password is unchanged, this returns false and saves nothing.
                if(status.password == password) return false;
                status.password = password;
                status.Save();
                return true;
            }
        }

        /// <summary>
        /// Callers hold connectionLocker. When no row has the key rid, one is created and saved, so
        /// the result is never null.
        /// </summary>
        private static xpoReceiverStatus GetReceiverStatus()
        {
            xpoReceiverStatus status = session.GetObjectByKey<xpoReceiverStatus>(rid, true);
            if(status == null)
            {
                status = new xpoReceiverStatus { receiverid = rid };
                status.Save();
            }
            return status;
        }

        

        public static long AddEvent(SAlarm alarmEvent, GeneralSettings settings)
        {
            lock(connectionLocker)
            {
                using(UnitOfWork uow = new UnitOfWork(session.DataLayer))
                {
                    xpoEvent ev = new xpoEvent(uow)
                    {
                        alarmtime = alarmEvent.datetime,
                        receptiontime = DateTime.Now,
                        receiverline = alarmEvent.receiver + "/" + alarmEvent.line,
                        source = alarmEvent.ip,
                        originalaccount = alarmEvent.account,
                        originalpartition = alarmEvent.partition,
                        originalcode = alarmEvent.alarmcode,
                        zone = alarmEvent.zone,
                        description = alarmEvent.description,
                        prioritynumber = alarmEvent.priority
                    };
                    ev.Save();
                    // The event is committed before the status update. Its eventid goes back to
                    // Parser and ends up in the line the receiver displays.
                    uow.CommitChanges();

                    xpoReceiverStatus status = GetReceiverStatus();
                    status.lastevent = ev.receptiontime;
                    status.Save();
                    return ev.eventid;
                }
            }
        }

        /// <summary>
        /// Stores a mail from the SMTP server: the sender address goes into ip and so into the
        /// event's source, and the returned id is dropped.
        /// </summary>
        public static void AddEvent(Event alarmEvent, string fromEmail)
        {
            AddEvent(new SAlarm
            {
                account = alarmEvent.account,
                partition = alarmEvent.partition,
                zone = alarmEvent.zone,
                alarmcode = alarmEvent.code,
                description = alarmEvent.description,
                datetime = alarmEvent.time,
                ip = fromEmail,
                receiver = "",
                line = ""
            }, null);
        }

        public static long AddAbsentRestore(string alarmcode, string ip)
        {
            return 0;
        }

        static EventsManager()
        {
            session = new Session();
        }
        
        private static void CheckPort()
        {
        }

        public static void AddTelephone(SAlarm alarmEvent, GeneralSettings settings)
        { }

        // CreateSMSqueue - takes the next message that is neither sent nor taken (the least tried first)
        private static xpoSmsQueue CreateSMSqueue(UnitOfWork uow)
        {
            // Pending means not sent, not claimed (takenby 0) and tried fewer than MaxSmsTries
            // times. The least-tried item comes first and ties go to the lowest id; for example,
            // (id 5, tries 1) and (id 9, tries 0) give id 9.
            XPCollection<xpoSmsQueue> pending = new XPCollection<xpoSmsQueue>(uow,
                CriteriaOperator.Parse("sent = ? AND takenby = ? AND tries < ?", false, 0L, MaxSmsTries),
                new SortProperty("tries", DevExpress.Xpo.DB.SortingDirection.Ascending),
                new SortProperty("smsqueueid", DevExpress.Xpo.DB.SortingDirection.Ascending)) { TopReturnedObjects = 1 };
            if(pending.Count == 0) return null;

            xpoSmsQueue queueItem = pending[0];
            // The claim is committed before sending, so other passes see takenby set and skip the
            // item.
            queueItem.takenby = rid;
            queueItem.Save();
            uow.CommitChanges();
            return queueItem;
        }

        // SendSMS - sends the queued messages through the first gateway of sms_gateway; its "gateways"
        // text is the gateway type, then "name=value" parameters, separated by ';'
        public static void SendSMS()
        {
            lock(queueLocker)
            {
                using(UnitOfWork uow = new UnitOfWork(session.DataLayer))
                {
                    // Only the gateway with the lowest smsgatewayid is used; with none, or with no
                    // gateways text, nothing is sent.
                    xpoSmsGateway gateway = new XPCollection<xpoSmsGateway>(uow, null,
                        new SortProperty("smsgatewayid", DevExpress.Xpo.DB.SortingDirection.Ascending)).FirstOrDefault();
                    if(gateway == null || gateway.gateways == null) return;

                    string[] parts = gateway.gateways.Split(';');
                    SmsGateway type;
                    // A first part that names no SmsGateway (case ignored) ends the pass.
                    if(!Enum.TryParse(parts[0].Trim(), true, out type)) return;
                    // Each part is split at its first '=', so "name=a=b" gives "name" and "a=b";
                    // parts without '=' are dropped.
                    List<KeyValuePair<string, string>> parameters = parts.Skip(1).Where(p => p.Contains("="))
                        .Select(p => new KeyValuePair<string, string>(p.Substring(0, p.IndexOf('=')).Trim(), p.Substring(p.IndexOf('=') + 1).Trim())).ToList();

                    // Counting first bounds the loop, so an item handed back by SendFailed is not
                    // resent again and again in one pass. With one pending item that fails, the
                    // loop stops after one try and the item waits for the next pass.
                    int pending = Convert.ToInt32(uow.Evaluate(typeof(xpoSmsQueue), CriteriaOperator.Parse("Count()"),
                        CriteriaOperator.Parse("sent = ? AND takenby = ? AND tries < ?", false, 0L, MaxSmsTries)));
                    xpoSmsQueue queueItem;
                    while(pending-- > 0 && (queueItem = CreateSMSqueue(uow)) != null)
                    {
                        SmsHtml sender = SmsSenderFactory.Create(type, parameters);
                        sender.AddParameters(parameters);

                        tSMS sms = new tSMS { destination = queueItem.destinationnumber, message = queueItem.message };
                        sms.sent = sender.SendSms(sms.message, sms.destination);
                        ChangeOutgoingSmsStatus(sms, queueItem);
                        // Each result is stored before the next message is sent.
                        uow.CommitChanges();
                    }
                }
            }
        }

        private static void ChangeOutgoingSmsStatus(tSMS sms, xpoSmsQueue queueItem)
        {
            if(sms.sent)
                SendComplete(queueItem);
            else
                SendFailed(queueItem);
        }

        private static void SendComplete(xpoSmsQueue queueItem)
        {
            queueItem.sent = true;
            queueItem.lastchange = DateTime.Now;
            queueItem.Save();
        }

        // SendFailed - counts the try; the message is handed back to the queue until MaxSmsTries
        private static void SendFailed(xpoSmsQueue queueItem)
        {
            queueItem.tries++;
            queueItem.lastchange = DateTime.Now;
            // For example, tries going from 0 to 1 releases the claim for a later pass, while
            // tries going from 2 to 3 keeps takenby set, so the item is never picked again.
            if(queueItem.tries < MaxSmsTries) queueItem.takenby = 0;
            queueItem.Save();
        }

        public static long GetAccountNumber()
        {
            return 0;            
        }

        public static void NotifyCyteTix(string message)
        {          
        }        

        public static string GetElnenixSerial()
        {
            return null;
        }
    }
}
