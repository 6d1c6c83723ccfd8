using System.Collections;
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
        private static long rid;
        private static readonly object queueLocker = new object();
        private static readonly object connectionLocker = new object();
        private static readonly object receiverIDLocker = new object();
        private static readonly bool StoreElnenixEvents;
        private static readonly Session session;
    
        #endregion
        public static long ReceiverId
        {
            set { }            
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
        }
        
        public static bool ValidateReceiverPassword(string password)
        {
            return true;
        }
        
        public static bool ChangeReceiverPassword(string password)
        {
            return true;
        }

        

        public static long AddEvent(SAlarm alarmEvent, GeneralSettings settings)
        {
            return 0;
        }

        public static void AddEvent(Event alarmEvent, string fromEmail)
        {          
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

        private static xpoSmsQueue CreateSMSqueue(UnitOfWork uow)
        {
            return null;
        }

        public static void SendSMS()
        {
        }

        private static void ChangeOutgoingSmsStatus(tSMS sms, xpoSmsQueue queueItem)
        {

        }

        private static void SendComplete(xpoSmsQueue queueItem)
        {
        }

        private static void SendFailed(xpoSmsQueue queueItem)
        {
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
