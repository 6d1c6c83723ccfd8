/*
 * Loads and caches the rights an operator session holds, then lets callers switch single rights on
 * or off. The private _operatorRights getter queries the database once, on first use, through a
 * UnitOfWork keyed by SessionID. Later reads return the same list, and both GetOperatorRights and
 * SetRights go through it. SessionID must therefore be set before the first read, which the
 * constructor does. The can... flags are separate stored values that nothing here fills from the
 * rights list.
 */
using QuariNex.XpoData.Elnenix;
using System.Collections.Generic;
using WebOperator.Models;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

public class OperatorRights
{
    /// <summary>
    /// Null means not loaded yet, while an empty list means loaded with nothing found, so the query
    /// is not repeated.
    /// </summary>
    private List<Right> operatorRights;
    private List<Right> _operatorRights
    {
        get
        {
            // Only the first read while the field is null hits the database; the setter can put
            // another list in place or reset it to null to force a reload.
            if (operatorRights == null)
            {
                operatorRights = new List<Right>();
                using (UnitOfWork uow = new UnitOfWork() { ConnectionString = Program.ConnectionString })
                {
                // The true argument makes XPO read the session from the database rather than from
                // its cache; a missing session leaves the list empty.
                xpoOperatorSession thisOperatorSession = uow.GetObjectByKey<xpoOperatorSession>(SessionID, true);

                if (thisOperatorSession != null)
                {
                    // Selects the group rights whose group belongs to this session, by comparing
                    // the session's Oid with SessionID.
                    CriteriaOperator rightsCriteria = new BinaryOperator("xpoGroup.xpoOperatorSession.Oid", SessionID);
                    XPCollection<xpoOperatorGroupRight> operatorGroupRights = new XPCollection<xpoOperatorGroupRight>(uow, rightsCriteria);
                    foreach (xpoOperatorGroupRight operatorGroupRight in operatorGroupRights)
                    {
                        // Several groups can grant the same right, so entries stay unique by id:
                        // group rows with ids 5, 5 and 7 give two Right entries, each created
                        // active.
                        if (!operatorRights.Exists(x => x.RightId == operatorGroupRight.rightid))
                            operatorRights.Add(new Right(SessionID, operatorGroupRight.rightid, true));
                    }
                }
                }
            }

            return operatorRights;
        }
        set
        {
            operatorRights = value;
        }
    }

    private string sessionId;

    public OperatorRights(
        string SessionID
        )
    {
        this.SessionID = SessionID;
    }

    public List<Right> GetOperatorRights()
    {
        return this._operatorRights;
    }

    public void SetRights(
        string SessionId,
        long rightId,
        bool active
        )
    {
        // Only the stored id changes; a list loaded earlier stays cached and is what the lookup
        // below searches.
        this.SessionID = SessionId;
        // An id not in the loaded list is ignored; a found right changes in the cached list only
        // and is not written back to the database.
        Right right = _operatorRights.Find(x => x.RightId == rightId);
        if (right != null)
            right.Active = active;
    }
    public string SessionID
    {
        get { return this.sessionId; }
        set { this.sessionId = value; }
    }
    private bool accountManagementAccess;
    public bool canAccessAccountManagement { get { return this.accountManagementAccess; } set { this.accountManagementAccess = value; } }
    private bool createAccount;
    public bool canCreateAccount { get { return this.createAccount; } set { this.createAccount = value; } }
    private bool disableAccount;
    public bool canDisableAccount { get { return this.disableAccount; } set { this.disableAccount = value; } }
    private bool deleteAccount;
    public bool canDeleteAccount { get { return this.deleteAccount; } set { this.deleteAccount = value; } }
    private bool modifyAccountInformation;
    public bool canModifyAccountInfo { get { return this.modifyAccountInformation; } set { this.modifyAccountInformation = value; } }
    private bool modifyAccountGroups;
    public bool canModifyGroups { get { return this.modifyAccountGroups; } set { this.modifyAccountGroups = value; } }
    private bool modifyAccountAdditionalInformation;
    public bool canModifyAdditionalInfo { get { return this.modifyAccountAdditionalInformation; } set { this.modifyAccountAdditionalInformation = value; } }
    private bool modifyAccountContactList;
    public bool canModifyContactList { get { return this.modifyAccountContactList; } set { this.modifyAccountContactList = value; } }
    private bool modifyAccountSchedules;
    public bool canModifySchedules { get { return this.modifyAccountSchedules; } set { this.modifyAccountSchedules = value; } }
    private bool modifyAccountZones;
    public bool canModifyZones { get { return this.modifyAccountZones; } set { this.modifyAccountZones = value; } }
    private bool modifyAccountCodeDescription;
    public bool canModifyAlarmCodes { get { return this.modifyAccountCodeDescription; } set { this.modifyAccountCodeDescription = value; } }
    private bool modifyAccountLinkedCamerasTemp;
    public bool canModifyCamerasLinks { get { return this.modifyAccountLinkedCamerasTemp; } set { this.modifyAccountLinkedCamerasTemp = value; } }
    private bool viewAccountComments;
    public bool canViewComments { get { return this.viewAccountComments; } set { this.viewAccountComments = value; } }
    private bool adminManagementAccess;
    public bool canAccessAdminManagement { get { return this.adminManagementAccess; } set { this.adminManagementAccess = value; } }
    private bool viewCurrentSessions;
    public bool canViewCurrentSession { get { return this.viewCurrentSessions; } set { this.viewCurrentSessions = value; } }
    private bool viewServerAudit;
    public bool canViewServerAudit { get { return this.viewServerAudit; } set { this.viewServerAudit = value; } }
    private bool kickSession;
    public bool canKickSession { get { return this.kickSession; } set { this.kickSession = value; } }
}
