/*
 * Holds the logged-on operator's details as static fields, shared by every caller in the process,
 * so the type needs no instance. The fields are the group id, name, criteria and filter values,
 * the event filter, hardware id, operator name, the camera pickup flag, a rights list, the last
 * operator name and an initialized flag. Every property getter returns a constant (null, 0 or
 * true), and every setter discards its value. GetPermissions fills the rights list with the
 * operator's active rights and ReleasePermissions empties it; HasPermission looks the right up in
 * that list, and the GetFilter overloads join the filters they are given.
 */
using System;
using System.Collections;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using System.ServiceProcess;
using System.Management;
using DevExpress.Xpo;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using System.Runtime.CompilerServices;

namespace QuariNex
{
	/// <summary>
	/// Class to encapsulate the rights of the operator that has logged on to the application
	/// </summary>
	public class OperatorRights
    {
        // The group ID
        private static long groupID = -1;
        // The group Name      
        private static String groupName = null;
        // The group Filter Criteria       
        private static long groupCriteria = -1;
        // The group Filter              
        private static long groupFilter = -1;
        // filter records? 
        private static string groupEventFilter = null;
        // to check to release the rights                        
        private static bool initialized = false;
        // hardware id     
        private static string hardwareID = "";
        // the current logged on operator name
        private static string operatorName = "";
        // force auto pickup camera feed
        private static byte forcePickUpCams = 0;

        /// <summary>
        /// Retrieves the group event filter
        /// </summary>
        public static string GroupEventFilter { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } }
        /// <summary>
        /// Returns null, the same as GroupEventFilter, whatever the groupEventFilter and
        /// groupCriteria fields hold.
        /// </summary>
        public static string GroupEventCriteria { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } }
        /// <summary>
        /// GroupID always reads 0, and its setter ignores the assigned value, so the groupID field
        /// (initially -1) is neither read nor changed through it.
        /// </summary>
        public static long GroupID { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set {  } }

        /// <summary>
        /// Retrieves the group name
        /// </summary>
        public static string GroupName { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set {  } }

		// The list of rights the operator has
		private static readonly ArrayList rights = new ArrayList();
		// the last operator that logged in
		private static string lastOperatorName = "";

		/// <summary>
		/// Retrieves the dead man's switch flag
		/// </summary>
		public static bool DeadManEnabled { [MethodImpl(MethodImplOptions.NoInlining)] get {return true; } [MethodImpl(MethodImplOptions.NoInlining)] set {  } }

        /// <summary>
        /// Filters an XPO object by the operators group filter
        /// </summary>
        /// <returns>a filtered object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CriteriaOperator GetFilter(Session sess, string filter, string filter2)
		{
			// Either filter matches; an empty one adds no condition.
			return CriteriaOperator.Or(CriteriaOperator.Parse(filter), CriteriaOperator.Parse(filter2));
		}

        /// <summary>
        /// Overload that takes an existing CriteriaOperator instead of a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CriteriaOperator GetFilter(Session sess, CriteriaOperator criteria, string filter2)
		{
			return CriteriaOperator.Or(criteria, CriteriaOperator.Parse(filter2));
		}


        /// <summary>
        /// Returns null even though the hardwareID field starts as an empty string, so callers
        /// cannot assume a non-null value.
        /// </summary>
        public static string HardwareID { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } }
        public static long OperatorNumber { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } }
        /// <summary>
        /// The getter returns 0 and the setter discards the assigned number, the same as
        /// OperatorNumber, which also reads 0.
        /// </summary>
        public static long LastLoggedInOperatorNumber { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set {  } }
        public static string OperatorName { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } }
        /// <summary>
        /// Returns 0 whatever the forcePickUpCams byte holds.
        /// </summary>
        public static byte ForceAutoPickUp { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } }



        /// <summary>
        /// Fills the rights list with the names of the operator's active rights; the static fields
        /// keep whatever values they already held.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetPermissions(xpoOperator loggedOperator)
        {
            rights.Clear();
            foreach (xpoOperatorRight right in loggedOperator.OperatorRights)
                if (right.active) rights.Add(right.Rights.name);
        }

        /// <summary>
        /// To release permissions and operator information
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleasePermissions()
        {
            rights.Clear();
        }


        /// <summary>
        /// Checks the permission that the logged in operator has for the rights it wants to execute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasPermission(byte type, string rightname)
        {
            return rights.Contains(rightname);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateNewOperator1()
        {
        }

        /// <summary>
        /// All members are static, so an instance made with this constructor carries no state of
        /// its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OperatorRights()
        {
        }

    }
}
