/*
 * Holds the current operator's identity, group settings and right names in static fields shared
 * across the process. GetPermissions fills them from an xpoOperator, decrypting the stored name
 * and hardware ID with the operator number's decimal text as passphrase. ReleasePermissions resets
 * them to the defaults. GridSettings and Workspace use OperatorNumber as the owner key for saved
 * layouts, and HasPermission checks right names against the list collected by GetPermissions.
 */
using System;
using System.Security.Permissions;
using Types;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

namespace QuariNex
{
    /// <summary>
    /// Summary description for OperatorRights.
    /// </summary>
    public class OperatorRights
    {
        /// <summary>
        /// -1 means no operator is loaded, both initially and after ReleasePermissions.
        /// </summary>
        private static long operatorNumber = -1;
        private static string operatorName;
        /// <summary>
        /// Unlike the other fields, this one is not reset by ReleasePermissions.
        /// </summary>
        private static long lastLoggedInOperatorNumber = -1;
        private static long operatorGroupID = -1;
        private static string operatorGroupName;
        private static bool operatorDeadman;
        private static string groupEventFilter = "";
        private static string groupEventCriteria = "";
        private static byte forceauto = 0;
        private static readonly System.Collections.ArrayList permissions = new System.Collections.ArrayList();
        private static string hid = "";

        public static string GroupEventFilter
        {
            get { return groupEventFilter; }
        }

        public static string GroupEventCriteria
        {
            get { return groupEventCriteria; }
        }

        public static long GroupID
        {
            get { return operatorGroupID; }
            set { operatorGroupID = value; }
        }

        public static string GroupName
        {
            get { return operatorGroupName; }
            set { operatorGroupName = value; }
        }

        public static bool DeadManEnabled
        {
            get { return operatorDeadman; }
            set { operatorDeadman = value; }
        }

        public static CriteriaOperator GetFilter(Session sess, string filter, string filter2)
        {
            // An empty string, not null, means there is no second filter. Example: filter "A = 1"
            // and filter2 "B = 2" parse as "(A = 1) or B = 2", while an empty filter with "B = 2"
            // gives just "B = 2".
            if (filter2 != "")
            {
                if (filter != "") filter = "(" + filter + ") or ";
                filter = filter + filter2;
            }
            return CriteriaOperator.Parse(filter);
        }

        public static CriteriaOperator GetFilter(Session sess, CriteriaOperator criteria, string filter2)
        {
            // The criteria is turned back into legacy text and then combined by the string
            // overload.
            return GetFilter(sess, criteria.LegacyToString(), filter2);
        }

        public static string HardwareID
        {
            get { return hid; }
        }

        public static long OperatorNumber
        {
            get { return operatorNumber; }
        }

        public static long LastLoggedInOperatorNumber
        {
            get { return lastLoggedInOperatorNumber; }
            set { lastLoggedInOperatorNumber = value; }
        }

        public static string OperatorName
        {
            get { return operatorName; }
        }

        public static byte ForceAutoPickUp
        {
            get { return forceauto; }
        }

        public static void GetPermissions(xpoOperator loggedOperator)
        {
            operatorNumber = loggedOperator.OperatorNumber;
            // The passphrase is the operator number as decimal text, e.g. 42 becomes "42".
            operatorName = Encryption.DecryptString(loggedOperator.OperatorName, operatorNumber.ToString());
            hid = Encryption.DecryptString(loggedOperator.HardwareID, operatorNumber.ToString());
            // Without a group, every group setting takes the same defaults that ReleasePermissions
            // uses.
            if (loggedOperator.Group == null)
            {
                operatorGroupID = -1;
                operatorGroupName = "";
                operatorDeadman = false;
                groupEventFilter = "";
                groupEventCriteria = "";
                forceauto = 0;
            }
            else
            {
                operatorGroupID = loggedOperator.Group.GroupID;
                operatorGroupName = loggedOperator.Group.Name;
                operatorDeadman = loggedOperator.Group.DeadManEnabled;
                groupEventFilter = loggedOperator.Group.EventFilter;
                groupEventCriteria = loggedOperator.Group.EventCriteria;
                forceauto = loggedOperator.Group.ForceAuto;
            }

            // Right names are appended, not replaced, so calling this twice without
            // ReleasePermissions in between keeps the earlier operator's rights too.
            foreach (OperatorRight op in loggedOperator.OperatorRights)
            {
                permissions.Add(op.RightName);
            }
        }

        public static void ReleasePermissions()
        {
            permissions.Clear();
            hid = "";
            operatorName = "";
            operatorNumber = -1;
            operatorGroupID = -1;
            operatorGroupName = "";
            operatorDeadman = false;
            groupEventFilter = "";
            groupEventCriteria = "";
            forceauto = 0;
        }

        public static bool HasPermission(byte type, string rightname)
        {
            // The right name is first mapped through the default-rights table. An empty mapping
            // grants the right outright; otherwise the mapped name must be in the list. The type
            // argument does not affect the result.
            string newname = PermissionFromDefaultRights.DefaultRights.GetByOperatorRight(rightname);
            if (newname == "") return true;
            return permissions.Contains(newname);
        }

        public static void CreateNewOperator1()
        {
            using (Session rightsSession = XpoDefault.GetNewSession())
            {
                // Looks up an operator whose OperatorName and UserName both equal the literal
                // OperatorNumeration. The result is not stored or returned, and the session is
                // disposed either way.
                xpoOperator oper = rightsSession.FindObject<xpoOperator>(CriteriaOperator.And(
                    CriteriaOperator.ParseNonCached("OperatorName = ?", "OperatorNumeration"),
                    CriteriaOperator.ParseNonCached("UserName = ?", "OperatorNumeration")));
                if (oper == null) return;
            }
        }
    }
}
