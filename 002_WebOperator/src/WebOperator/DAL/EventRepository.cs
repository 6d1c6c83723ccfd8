/*
 * Reads, writes and prints events through the XPO session handed to the base repository, and
 * through stored procedures that run on their own units of work over the default data layer.
 * Lookups build criteria on the event number or on the user's group name and pass them to the base
 * filter methods. InsertBeforeCommit writes through SP_INSERTEVENTS or SP_INSERTALARMS and commits
 * at once. Insert and CreateEvents load the stored event, copy it into an EventPrintVM and send it
 * to the print queue through Reporter. CreateEvents creates one hold-up event for each partition
 * number the database returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using QuariNex.XpoData;
using WebOperator.Models;

namespace WebOperator.DAL
{
    public partial class EventRepository : BaseRepository<QuariNex.XpoData.Elnenix.xpoEvent, EventModel>
    {
        /// <summary>
        /// The session goes to the base repository, which holds it as the repository's own session.
        /// </summary>
        public EventRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        private List<object[]> eventRows;

        private List<object[]> EventRows
        {
            get { return eventRows; }
            set { eventRows = value; }
        }

        /// <summary>
        /// Gets the open events of the last month to use for dashboard display
        /// </summary>
        /// <returns></returns>
        private async Task<IQueryable<EventModel>> GetEventDataAsync()
        {
            // Task.Run puts the blocking load on a thread-pool thread, and awaiting it hands the
            // result back to the caller.
            return await Task.Run(() =>
            {
                // A second repository instance builds the criteria and loads the models, not this
                // one.
                var eventRepository = new EventRepository();

                // AddMonths keeps the day of the month where it can; a day past the end of the
                // shorter month becomes that month's last day.
                var oneMonthAgo = DateTime.Now.AddMonths(-1);

                // Only the reception time is required. The Or group admits an event with any of
                // the five listed statuses, and also any event whose falsealarm is false, whatever
                // its status.
                CriteriaOperator filter = CriteriaOperator.And(
                    new BinaryOperator(eventRepository.MapPropertyName(nameof(EventModel.receptiontime)), oneMonthAgo, BinaryOperatorType.GreaterOrEqual),
                    new GroupOperator(GroupOperatorType.Or,
                    new BinaryOperator(eventRepository.MapPropertyName(nameof(EventModel.status)), (byte)Types.tEventStatus.NEW, BinaryOperatorType.Equal),
                    new BinaryOperator(eventRepository.MapPropertyName(nameof(EventModel.status)), (byte)Types.tEventStatus.PENDING, BinaryOperatorType.Equal),
                    new BinaryOperator(eventRepository.MapPropertyName(nameof(EventModel.status)), (byte)Types.tEventStatus.SINGEPROCESSING, BinaryOperatorType.Equal),
                    new BinaryOperator(eventRepository.MapPropertyName(nameof(EventModel.status)), (byte)Types.tEventStatus.AVAILABLE, BinaryOperatorType.Equal),
                     new BinaryOperator(eventRepository.MapPropertyName(nameof(EventModel.status)), (byte)Types.tEventStatus.FOLLOWUP, BinaryOperatorType.Equal),
                    new BinaryOperator(eventRepository.MapPropertyName(nameof(xpoEvent.falsealarm)), false, BinaryOperatorType.Equal)
                    ));

                return eventRepository.LoadViewModelsByFilter(filter).AsQueryable();
            });            
        }

        /// <summary>
        /// Gets the events of the current user's group
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<EventModel> GetViewModels(object operatornumber)
        {
            // The group name is used as it comes, unless it contains both a comma and "Operator".
            string groupname = UserRightsProvider.GetUserGroupName();
            if (groupname.Contains(",") && groupname.Contains("Operator"))
            {
                string[] arr = groupname.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                // Only the first comma-separated entry is kept, so "Operator,Admin" becomes
                // "Operator" and "Admin,Operator" becomes "Admin".
                groupname = arr[0];
            }
            CriteriaOperator filterOperator = new BinaryOperator(nameof(xpoEvent.GroupEventLookup) + "." + nameof(xpoGroupEventLookup.groupname), groupname, BinaryOperatorType.Equal);
            // Events of that group come back sorted by status, from lowest to highest.
            return GetViewModelsByFilter(filterOperator, (x, y) => x.status.CompareTo(y.status));
        }

        /// <summary>
        /// Determines whether an Event exists
        /// </summary>
        /// <param name="o"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool EventExists(object o, byte type)
        {
            // A null key returns false without running a query.
            if (o == null)
                return false;

            // CriteriaOperator.And with a single operand yields just the event number condition.
            CriteriaOperator filterOperator = CriteriaOperator.And(new BinaryOperator(nameof(xpoEvent.eventid), o, BinaryOperatorType.Equal));
            // True when at least one stored xpoEvent has the given event number.
            return ObjectRes.Count(typeof(xpoEvent), filterOperator) >= 1;
        }

        /// <summary>
        /// Deletes an event by its key
        /// </summary>
        /// <param name="o"></param>
        /// <param name="type"></param>
        public void DeleteEvent(object o, byte type)
        {
            CriteriaOperator filterOperator = CriteriaOperator.And(new BinaryOperator(nameof(xpoEvent.eventid), o, BinaryOperatorType.Equal));
            // The same event number filter as in EventExists goes to ObjectRes.DeleteBy for the
            // xpoEvent type.
            ObjectRes.DeleteBy(typeof(xpoEvent), filterOperator);
        }

        /// <summary>
        /// Inserts event into the db based on their events type
        /// </summary>
        /// <param name="o"></param>
        /// <param name="viewModel"></param>
        /// <param name="type"></param>
        public void InsertBeforeCommit(object o, EventModel viewModel, byte type)
        {
            // Only the Event type uses SP_INSERTEVENTS; any other type byte calls SP_INSERTALARMS
            // with the same twelve parameters.
            string query = type == (byte)EventsModelTypes.Event ? "select SP_INSERTEVENTS(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11)" : "select SP_INSERTALARMS(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11)";
            // The values are bound to @p0 through @p11 in this order. An empty Alarmresetuser is
            // replaced by the current user name, but a null one is not, since null does not equal
            // String.Empty.
            object[] values =
                    {
                        o, viewModel.PolicyNo, viewModel.ContactID, viewModel.Alarmresetuser==String.Empty ? UserRightsProvider.GetCurrentUserName() : viewModel.Alarmresetuser, viewModel.AlarmType, viewModel.Region,
                        viewModel.CableLength , viewModel.CableLoss, viewModel.FiberLength, viewModel.FiberLoss, viewModel.Macaddress, viewModel.status
                    };

            // The procedure runs on a new unit of work over the default data layer and commits
            // there, apart from the repository's own session.
            var unitOfWork = new UnitOfWork(XpoDefault.DataLayer);
            unitOfWork.ExecuteNonQuery(query, values);
            unitOfWork.CommitChanges();
        }

        /// <summary>
        /// Prepares a manual event and sends it to the print queue
        /// </summary>
        /// <param name="viewModel"></param>
        /// <returns></returns>
        public override QuariNex.XpoData.Elnenix.xpoEvent Insert(EventModel viewModel)
        {
            // A missing key is replaced by a new event number before the lookup.
            if (viewModel.Id == 0)
                viewModel.Id = NewSequentialGuid();

            // The stored event is looked up by the current key to check that it exists.
            QuariNex.XpoData.Elnenix.xpoEvent oEvent = GetEventByKey(viewModel.Id);

            // If no stored event matches the key, a fresh number is assigned, so the event loaded
            // below uses that new key.
            if (oEvent == null || viewModel.Id != oEvent.eventid)
                viewModel.Id = NewSequentialGuid();

            HoldCommandRepository repo = new HoldCommandRepository();
            xpoAccount cus = repo.GetCustomerByName(viewModel.accountname);
            // The customer must have at least one partition, because First throws
            // InvalidOperationException on an empty collection.
            xpoPartition hold = repo.GetHoldByKey(cus.Partitions.First().partitionid);
            CriteriaOperator filterOperator = CriteriaOperator.And(new BinaryOperator(nameof(xpoAlarmCode.description), viewModel.description),
                        new BinaryOperator(nameof(xpoAlarmCode.Partition), hold),
                        new BinaryOperator(nameof(xpoAlarmCode.ignoreschedule), false),
                        new BinaryOperator(nameof(xpoAlarmCode.autoserviceorder), false));
            xpoAlarmCode command = repo.GetCommand(filterOperator);

            // The event is loaded by viewModel.Id, which may be the new number assigned above.
            QuariNex.XpoData.Elnenix.xpoEvent event_ = ObjectRes.GetObjectByKey<QuariNex.XpoData.Elnenix.xpoEvent>(viewModel.Id);

            try
            {
                // The print view model copies each field it needs from the loaded event, and Print
                // is set to true.
                EventPrintVM EVM = new EventPrintVM();
                EVM.Eventnumber = event_.eventid;
                EVM.Hold = event_.matchedpartition;
                EVM.Contact = event_.zone;
                EVM.Date = event_.receptiontime;
                EVM.Dateonly = event_.receptiontime.Date;
                EVM.Processstatus = event_.status;
                EVM.Eventtype = event_.type;
                EVM.Command = event_.originalcode;
                EVM.Reserved = event_.description;
                EVM.Hintextra = event_.source;
                EVM.Controlername = event_.panelname;
                EVM.Customername = event_.accountname;
                EVM.Sitename = event_.partitionname;
                EVM.Print = true;

                var reporter = new Reporter(QueueReport.ManualEvent, EVM, "WebOperator");
                reporter.SendToPrintQueue();
            }
            catch (Exception ex)
            {
                // Any exception while building or queuing the report is rethrown with this
                // message, keeping the original as the inner exception.
                throw new Exception("Manual event created but not printed", ex);
            }

            return event_;
        }

        public void CreateEvents()
        {
            try
            {
                // The procedure returns one column of partition numbers, one per contact that needs a
                // hold-up alarm.
                var query = "SP_GETCONTACTSFORHOLDUP";
                var unitOfWork = new UnitOfWork(XpoDefault.DataLayer);
                // ResultSet[0] is the first result set. Cast<long> does no numeric conversion, so
                // each value must already be a boxed long.
                IEnumerable<long> hUps = unitOfWork.ExecuteSproc(query).ResultSet[0].Rows.Select(r => r.Values[0]).Cast<long>();

                foreach (var h in hUps)
                {
                    // A new HoldRepository is created for each partition number to load that hold.
                    HoldRepository holdrepo = new HoldRepository();
                    xpoPartition hold = holdrepo.GetHoldByKey(h);

                    CriteriaOperator filterOperator = CriteriaOperator.And(new BinaryOperator(nameof(xpoAlarmCode.description), "Hold-Up Alarm"),
                    new BinaryOperator(nameof(xpoAlarmCode.Partition), hold),
                    new BinaryOperator(nameof(xpoAlarmCode.ignoreschedule), false),
                    new BinaryOperator(nameof(xpoAlarmCode.autoserviceorder), false));

                    var query2 = "SP_GETEVENTNUMBER";
                    unitOfWork = new UnitOfWork(XpoDefault.DataLayer);
                    // A fresh event number comes from the database; with no row it falls back to
                    // 0.
                    long eventnumber = unitOfWork.ExecuteSproc(query2).ResultSet[0].Rows.Select(r => r.Values[0]).Cast<long>().FirstOrDefault();

                    var query3 = "select SP_INSERTEVENTS(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                    unitOfWork = new UnitOfWork(XpoDefault.DataLayer);
                    // The ten values fill @p0 through @p9 in order, starting with the event number
                    // returned by SP_GETEVENTNUMBER and ending with the user's group name and the
                    // current time.
                    unitOfWork.ExecuteScalar(query3, new object[] { eventnumber, hold.partitionname, hold.Account.accountname, hold.partitionid, 0, hold.address, hold.Account.accountname, 3, UserRightsProvider.GetUserGroupName(), DateTime.Now });

                    xpoAlarmCode command = hold.GetCommand(filterOperator);

                    // The new event is read back by its number through the repository's session,
                    // although it was inserted on another unit of work.
                    QuariNex.XpoData.Elnenix.xpoEvent event_ = ObjectRes.GetObjectByKey<QuariNex.XpoData.Elnenix.xpoEvent>(eventnumber);

                    EventPrintVM EVM = new EventPrintVM();
                    EVM.Eventnumber = event_.eventid;
                    EVM.Hold = event_.matchedpartition;
                    EVM.Contact = event_.zone;
                    EVM.Date = event_.receptiontime;
                    EVM.Dateonly = event_.receptiontime.Date;
                    EVM.Processstatus = event_.status;
                    EVM.Eventtype = event_.type;
                    EVM.Command = event_.originalcode;
                    EVM.Reserved = event_.description;
                    EVM.Hintextra = event_.source;
                    EVM.Controlername = event_.panelname;
                    EVM.Customername = event_.accountname;
                    EVM.Sitename = event_.partitionname;
                    EVM.Print = true;

                    // Each hold-up event goes to the queue as a hold-up report; an error stops the
                    // remaining holds and goes to the caller.
                    var reporter = new Reporter(QueueReport.HoldupEvent, EVM, "WebOperator");
                    reporter.SendToPrintQueue();
                }
            }
            catch (Exception ex)
            {
                // throw; rethrows the same exception with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Convert the ID value into a ViewModel
        /// </summary>
        /// <param name="eventid"></param>
        /// <returns></returns>
        public override EventModel GetViewModelByKey(object eventid)
        {
            try
            {
                // Both branches build the same filter; a key that does not parse as a number throws
                // and ends as null.
                CriteriaOperator filterOperator = CriteriaOperator.And(long.Parse(eventid.ToString()).Equals(0L) ?
                    new BinaryOperator(nameof(xpoEvent.eventid), eventid, BinaryOperatorType.Equal) :
                    new BinaryOperator(nameof(xpoEvent.eventid), eventid, BinaryOperatorType.Equal));

                return GetViewModel(filterOperator);
            }
            catch (Exception ex)
            {
                // Any failure returns null, including a null key, whose ToString call throws, and
                // any error raised inside GetViewModel.
                return null;
            }
        }
    }
}
