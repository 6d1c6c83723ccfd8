/*
 * Defines the action and item codes that LoggerManager casts to byte and stores in the log tables.
 * The numbers are written to the database, so changing a value changes the meaning of rows already
 * saved.
 */
namespace LogManager
{
    public class UserActionTypes
    {
        public enum GuardActionTypes
        {
            SIGN_IN = 0,
            SIGN_OUT = 1,
            FORCE_SIGN_OUT = 2,
            ENABLED_PANIC = 3,
            WENT_IN_BREAK = 4,
            CHANGE_LOCATION = 5,
        };

        public enum MissionActionTypes
        {
            ACCEPT = 0,
            DECLINE = 1,
        }

        public enum OperatorActionType
        {
            CREATED_ITEM = 0,
            UPDATED_ITEM = 1,
            DELETED_ITEM = 2,
        }


        /// <summary>
        /// Tells which kind of record an operator log entry's itemid refers to.
        /// </summary>
        public enum OperatorActionItemTypes
        {
            GUARD = 0,
            MISSION = 1,
            VEHICLE = 2,
        }

        public enum VehicleActionTypes
        {
            VEHICLE_TAKEN = 0,
            VEHICLE_RETURNED = 1, 
        }

    }
}
