/*
 * Writes audit rows for mission, guard, operator and vehicle actions through DevExpress XPO. The
 * constructor requires DatabaseConnectionHelper.InitDb to have run and opens one UnitOfWork on the
 * stored connection string. Each Log overload creates one row of a matching xpoLog subclass bound
 * to that unit of work. It stamps the row with UTC time, casts the action enum to a byte and
 * commits at once.
 */
using DevExpress.Xpo;
using System;


namespace LogManager
{
    public class LoggerManager
    {
        UnitOfWork uow;

        public LoggerManager()
        {
            // Without InitDb the connection string is still null, so construction fails here with
            // an exception.
            if (!DatabaseConnectionHelper.IsInitialized)
                throw new Exception("DLL is not initialized, call DatabaseConnectionHelper.initDb()  first");

            // AutoCreateOption.None means XPO will not create or alter tables, so the log tables
            // must already exist.
            uow = new UnitOfWork(XpoDefault.GetDataLayer(DatabaseConnectionHelper.GetConnectionString(), DevExpress.Xpo.DB.AutoCreateOption.None));                       
        }

        public void Log(UserActionTypes.MissionActionTypes action, long userId, QuariNex.XpoData.Elnenix.xpoGuardMission mission)
        {
            // Only the mission id and status are copied, so the row keeps the mission's status at
            // the time of logging.
            ORMDataModel.xpoMissionLog logm = new ORMDataModel.xpoMissionLog(uow)
            {
                userid = userId,
                timestamp = DateTime.UtcNow,
                action = (byte)action,
                missionid = mission.missionid,
                missionstatus = mission.status
            };            
            // CommitChanges saves every pending change in this shared unit of work, not just the
            // new row.
            uow.CommitChanges();
        }

        public void Log(UserActionTypes.GuardActionTypes action, QuariNex.XpoData.Elnenix.xpoGuard guard)
        {
            ORMDataModel.xpoGuardLog logg = new ORMDataModel.xpoGuardLog(uow)
            {
                userid = ((QuariNex.XpoData.Elnenix.xpoIUser)guard).userid,
                timestamp = DateTime.UtcNow,
                action = (byte)action,
                username = guard.username,
                fullname = guard.firstname + " " + guard.lastname
            };            
            uow.CommitChanges();
        }

        public void Log(UserActionTypes.OperatorActionType action, UserActionTypes.OperatorActionItemTypes itemType, long itemId, String accountname, String partitionname, QuariNex.XpoData.Elnenix.xpoMCBOperator op)
        {
            // operatornumber and operatorname are not set here, so they keep their defaults in the
            // saved row.
            ORMDataModel.xpoOperatorLog logo = new ORMDataModel.xpoOperatorLog(uow)
            {
                userid = ((QuariNex.XpoData.Elnenix.xpoIUser)op).userid,
                timestamp = DateTime.UtcNow,
                action = (byte)action,
                itemtype = (byte)itemType,
                itemid = itemId,
                accoutname = accountname,
                partitionname = partitionname                
            };            
            uow.CommitChanges();
        }

        public void Log(UserActionTypes.VehicleActionTypes action, long userId, string notes, QuariNex.XpoData.Elnenix.xpoGuardVehicle vehicle)
        {
            // The vehicle supplies only its id. The notes come from the caller.
            ORMDataModel.xpoVehiculeLog logv = new ORMDataModel.xpoVehiculeLog(uow)
            {
                userid = userId,
                timestamp = DateTime.UtcNow,
                action = (byte)action,
                vehicleid = vehicle.vehicleid,
                vehiclenotes = notes
            };            
            uow.CommitChanges();
        }
    }
}
