/*
 * Edits operator accounts in one grid and per-operator rights in a second grid, both bound to XPO
 * collections that share one unitOfWork session. Edits reach the database only through
 * CommitChanges, which runs when an operator is added, for each operator during Apply, and when
 * the form closes. Rights in Rights.ApplicationRights gate the controls: EnforceRights disables
 * buttons and grid editing at construction and again each time the form is shown, and the
 * ShowingEditor handlers decide, for the focused operator, whether a cell may be edited and
 * whether deletion is offered. Data and lookups load in the VisibleChanged handler, not in the
 * constructor.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using QuariNex;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace Operators
{
    /// <summary>
    /// Gestionale des accès utilisateurs au logiciel.
    /// Permet de définir les droits d'accès de chaque opérateur.
    /// </summary>
    public class frmOperatorManagement : XtraForm
    {
        #region Membres
        int deletedIndex;
        int _operatorNumber = 0;
        /// <summary>
        /// Filled only by btnSave_Click, which appends every stored operator number on each click,
        /// so after two clicks each number appears twice.
        /// </summary>
        System.Collections.ArrayList opList = new System.Collections.ArrayList();
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run before EnforceRights, because that method switches off
        /// controls and grid options that exist only once the designer code has built them.
        /// </summary>
        public frmOperatorManagement()
        {
            InitializeComponent();
            EnforceRights();
        }
        #endregion

        #region Private routines
        /// <summary>
        /// Vérifie les droits d'accès
        /// </summary>
        private void EnforceRights()
        {
            // Each missing right only turns something off, and nothing in this form turns these
            // controls back on, so a later call can only narrow what the user may do.
            if (Rights.ApplicationRights.CheckRight("OPERATOR_ADD") == false)
                btnSave.Enabled = false;

            if (Rights.ApplicationRights.CheckRight("OPERATOR_EDIT") == false)
                gvOperators.OptionsBehavior.Editable = false;

            // Without RIGHT_EDIT, both the rights grid and Apply are locked, because Apply writes
            // new rights rows.
            if (Rights.ApplicationRights.CheckRight("RIGHT_EDIT") == false)
            {
                gvOperatorRights.OptionsBehavior.Editable = false;
                btnApply.Enabled = false;
            }
        }
        #endregion
        #region Public methods

        /// <summary>
        /// Méthode réalisant l'interprétation des niveaux de sécurité dans la langue choisie
        /// </summary>
        public void TranslateRights()
        {
            // Remise à blanc des combo
            rilueGroupName.DataSource = null;

            // Chargement du groupe d'opérateur
            System.Collections.ArrayList groups = new System.Collections.ArrayList();

            // The lookup's DataSource was cleared just before, so assigning the new list rebinds
            // it; the list holds the categories in their original order.
            for (int i = 0; i < Rights.ApplicationRights.OperatorCategories.Length; i++)
            {
                groups.Add(Rights.ApplicationRights.OperatorCategories[i]);
            }

            rilueGroupName.DataSource = groups;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Gives every operator in the grid one OperatorRight per RightsList entry, creating only
        /// the missing ones. Example: with rights A, B and C, and an operator already holding XX_A,
        /// only XX_B and XX_C are created for that operator.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            SimpleXpObject OperatorRight;

            // DataRowCount excludes the new-item row. Each operator gets its own transaction, so
            // rights committed for earlier operators stay if a later one throws.
            for (int i = 0; i <= gvOperators.DataRowCount - 1; i++)
            {
                XPCollection existingRights = new XPCollection(unitOfWork, typeof(OperatorRight), DevExpress.Data.Filtering.CriteriaOperator.Parse("Operator=?", gvOperators.GetRowCellValue(i, "OperatorNumber")));
                unitOfWork.BeginTransaction();

                for (int j = 0; j <= Rights.ApplicationRights.RightsList.GetLength(0) - 1; j++)
                {
                    string XX = "XX_" + Rights.ApplicationRights.RightsList[j, 0];

                    // The test is on the pair (operator number, prefixed right name), so a second
                    // Apply adds nothing. The stored name carries the XX_ prefix, while FindID
                    // below receives the unprefixed code.
                    if (existingRights.PrimaryKeyExistsInCollection(new object[] { gvOperators.GetRowCellValue(i, "OperatorNumber"), XX }) == false)
                    {
                        OperatorRight = new SimpleXpObject(unitOfWork, typeof(OperatorRight));
                        OperatorRight.SetMemberValue("Right", XX);
                        OperatorRight.SetMemberValue("IDRight", Rights.ApplicationRights.FindID(Rights.ApplicationRights.RightsList[j, 0]));
                        OperatorRight.SetMemberValue("Operator", gvOperators.GetRowCellValue(i, "OperatorNumber"));
                        OperatorRight.SetMemberValue("so_last_update", System.DateTime.Now);
                    }
                }
                unitOfWork.CommitChanges();
                existingRights.Dispose();
            }

            // A fresh collection loads the rows just committed. It has no filter, so the call
            // below reapplies the current group filter.
            xpcOperatorRight = new XPCollection(unitOfWork, typeof(OperatorRight));
            gcOperatorRights.DataSource = xpcOperatorRight;
            lueGroup_EditValueChanged(sender, e);

            // Read-only depends on the RIGHT_EDIT security of the operator focused in the upper
            // grid.
            if ((int)Rights.ApplicationRights.CheckOperatorSecurity(gvOperators.GetRowCellValue(gvOperators.FocusedRowHandle, "OperatorNumber").ToString(), "RIGHT_EDIT") == 0)
                gvOperatorRights.OptionsBehavior.ReadOnly = true;
        }

        /// <summary>
        /// Collects the stored operator numbers, creates an Operator that is active and stamped,
        /// commits it, reloads the grid, and focuses the first-name column so the new row can be
        /// filled in.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SimpleXpObject Operators;
            System.Collections.ArrayList operatorNumbers;
            object operatorNumber;

            // Chargement de la liste des opérateurs existants
            operatorNumbers = new System.Collections.ArrayList();
            DevExpress.Xpo.DB.SelectStatementResult dt = unitOfWork.ExecuteQuery("SELECT OperatorNumber FROM Operator").ResultSet[0];

            for (int i = 0; i < dt.Rows.Length; i++)
            {
                operatorNumber = dt.Rows[i].Values[0];
                operatorNumbers.Add(operatorNumber);
                opList.Add(operatorNumber);
            }



            // Ajout du nouvel opérateur à l'écran
            Operators = new SimpleXpObject(unitOfWork, typeof(Operator), CriteriaOperator.Parse("false"), false);
            // These are the same defaults that gvOperators_InitNewRow gives a row added through
            // the grid.
            Operators.SetMemberValue("active", true);
            Operators.SetMemberValue("so_last_update", System.DateTime.Now);

            // Sauvegarde des données
            unitOfWork.CommitChanges();

            // RefreshData sans saut de ligne vers un nouveau record
            RefreshData();

            // Indique la colonne courante à l'édition
            gvOperators.FocusedColumn = gvOperators.Columns.ColumnByName("colfirstname");
        }

        /// <summary>
        /// Reached also through btnClose. This commits every pending change in unitOfWork,
        /// including deleted operator rows, because xpcOperators deletes objects on remove.
        /// </summary>
        private void frmOperatorManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            unitOfWork.CommitChanges();
        }

        /// <summary>
        /// Rafraîchissement des données.
        /// </summary>
        private void RefreshData()
        {
            // Rereads operators so the one just committed appears. The group view over Right,
            // grouped by rightname, is rebuilt only while the rights grid shows no rows.
            xpcOperators.Reload();

            if (gvOperatorRights.RowCount == 0)
            {
                xpvGroup = new XPView(unitOfWork, typeof(Right));
                xpvGroup.GroupCriteria = CriteriaOperator.Parse("rightname");

                // Chargement des droits actifs pour l'opérateur sélectionné
                lueGroup.Refresh();
            }
        }

        private void gvOperators_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        private void gvOperators_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gvOperators.SetRowCellValue(e.RowHandle, "active", true);
            gvOperators.SetRowCellValue(e.RowHandle, "so_last_update", System.DateTime.Now);
        }

        private void gvOperators_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // La suppression vaut pour la ligne éditée : elle est réactivée à l'édition d'une autre ligne
            btnGroupSelectionDelete.Enabled = false;
        }

        private void gvOperators_RowCountChanged(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Autologin and deadman skip every check, so they stay editable whenever the view is
        /// editable. For other columns, a RIGHT_EDIT security of 0 for the focused operator cancels
        /// the edit. Otherwise, a missing OPERATOR_EDIT also cancels it, yet the delete button is
        /// still set: off for the logged-in operator's own row, else on only with OPERATOR_DELETE.
        /// </summary>
        private void gvOperators_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gvOperators.FocusedColumn.Name == "colautologin" || gvOperators.FocusedColumn.Name == "coldeadman")
            {
            }
            else
            {
                if ((Rights.ApplicationRights.CheckOperatorSecurity(gvOperators.GetRowCellValue(gvOperators.FocusedRowHandle, "OperatorNumber").ToString(), "RIGHT_EDIT") == 0))
                {
                    e.Cancel = true;
                }
                else
                {
                    if (Rights.ApplicationRights.CheckRight("OPERATOR_EDIT") == false)
                    {
                        e.Cancel = true;
                    }

                    // interdiction d'effacer votre propre compte
                    if (gvOperators.GetRowCellValue(gvOperators.FocusedRowHandle, "OperatorNumber").ToString() == Rights.ApplicationRights.user_id)
                    {
                        btnGroupSelectionDelete.Enabled = false;
                    }
                    else
                    {
                        if (Rights.ApplicationRights.CheckRight("OPERATOR_DELETE") == true)
                        {
                            btnGroupSelectionDelete.Enabled = true;
                        }
                        else
                        {
                            btnGroupSelectionDelete.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancels editing of a rights cell when the operator focused in the upper grid has a
        /// RIGHT_EDIT security of 0, and explicitly allows it otherwise.
        /// </summary>
        private void gvOperatorRights_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((Rights.ApplicationRights.CheckOperatorSecurity(gvOperators.GetRowCellValue(gvOperators.FocusedRowHandle, "OperatorNumber").ToString(), "RIGHT_EDIT") == 0))
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Compares IDRight.rightname with the text rilueGroupName shows for the selected value, so
        /// whatever list rilueGroupName is bound to at that moment decides the text. btnApply_Click
        /// calls this directly, and setting lueGroup.EditValue raises it.
        /// </summary>
        private void lueGroup_EditValueChanged(object sender, System.EventArgs e)
        {
            // Filtrage des droits pour le niveau de sécurité courant
            xpcOperatorRight.Filter = new BinaryOperator("IDRight.rightname", rilueGroupName.GetDisplayText(lueGroup.EditValue), BinaryOperatorType.Equal);
        }

        private void btnAlarmCodeScheduleDelete_Click(object sender, System.EventArgs e)
        {
            // Because xpcOperators deletes objects on remove, this marks the Operator for
            // deletion; the next CommitChanges writes it. Disabling the button means each deletion
            // needs a new editor check.
            gvOperators.DeleteRow(gvOperators.FocusedRowHandle);
            btnGroupSelectionDelete.Enabled = false;
        }

        private void gcOperators_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
        }

        private void gvOperators_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Stamps the focused row, not necessarily e.RowHandle, on every cell change.
            gvOperators.SetRowCellValue(gvOperators.FocusedRowHandle, "so_last_update", System.DateTime.Now);
        }

        /// <summary>
        /// Runs on every show, rebuilding the rights collection, the group list, the template list
        /// and the force-auto choices. Any exception ends the block silently, so an empty
        /// OperatorCategories, which makes groups[0] throw, leaves the later steps, EnforceRights
        /// included, undone.
        /// </summary>
        private void frmOperatorManagement_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                try
                {
                    // Chargement des droits
                    xpcOperatorRight = new XPCollection(unitOfWork, typeof(OperatorRight));
                    gcOperatorRights.DataSource = xpcOperatorRight;


                    Rights.ApplicationRights.RightCategories = Rights.ApplicationRights.CheckRightsCategories();

                    // Remise à blanc des combo
                    rilueGroupName.DataSource = null;

                    // Chargement du groupe d'opérateur
                    System.Collections.ArrayList groups = new System.Collections.ArrayList();

                    for (int i = 0; i < Rights.ApplicationRights.OperatorCategories.Length; i++)
                    {
                        groups.Add(Rights.ApplicationRights.OperatorCategories[i]);
                    }

                    rilueGroupName.DataSource = groups;
                    // Raises lueGroup_EditValueChanged while rilueGroupName is still bound to the
                    // category list, so the first filter uses that list's display text. Only
                    // afterwards is rilueGroupName rebound to xpcRights.
                    lueGroup.EditValue = groups[0];

                    xpcRights = new XPCollection(unitOfWork, typeof(Right));
                    rilueGroupName.DataSource = xpcRights;

                    cboRightsTemplate.Properties.Items.Clear();
                    // With no templates, a single empty item lets SelectedIndex = 0 below succeed.
                    // Otherwise the distinct query is rerun for the loop bound and for each item.
                    if (unitOfWork.ExecuteQuery("SELECT * FROM RightTemplate").ResultSet[0].Rows.Length > 0)
                    {
                        for (int i = 0; i < unitOfWork.ExecuteQuery("SELECT distinct TemplateNumber FROM RightTemplate").ResultSet[0].Rows.Length; i++)
                        {
                            cboRightsTemplate.Properties.Items.Add(unitOfWork.ExecuteQuery("SELECT distinct TemplateNumber FROM RightTemplate").ResultSet[0].Rows[i].Values[0].ToString());
                        }
                    }
                    else
                    {
                        cboRightsTemplate.Properties.Items.Add("");
                    }

                    cboRightsTemplate.SelectedIndex = 0;

                    // Load the drop down values for Force Auto
                    rilueForceAuto.DataSource = new string[] { "", "REMOTE", "LOCAL" };

                    EnforceRights();
                }
                catch
                {
                    // Do nothing
                }
            }
        }

        private void cboRightsTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        private void riteOperatorNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Returns false when newvalue is not a whole number, when that number is already taken, or
        /// when any step throws; it returns true once all four updates have run. Example: oldvalue
        /// 12 and "15", with no operator 15, rewrites 12 to 15 in Operator, OperatorRights,
        /// OperatorSchedule and SecuremGroup. The value "1x" returns false before any query.
        /// </summary>
        private bool RenumberOperator(long oldvalue, string newvalue)
        {

            try
            {
                long newNumber;
                if (!long.TryParse(newvalue, out newNumber)) return false;

                // The result is cast to int and read as the number of operators already holding
                // newNumber; any positive value refuses the change.
                int cnt = (int)Xpo.xpQuery("Operator", "OperatorNumber", "OperatorNumber = '" + newNumber + "'");
                if (cnt > 0) return false;

                Query qry = new Query();
                qry.Add("UPDATE Operator SET OperatorNumber = '" + newNumber + "' WHERE OperatorNumber = '" + oldvalue + "'");
                qry.Add("UPDATE OperatorRights SET Operator = '" + newNumber + "' WHERE Operator = '" + oldvalue + "'");
                qry.Add("UPDATE OperatorSchedule SET operator_number = '" + newNumber + "' WHERE operator_number = '" + oldvalue + "'");
                qry.Add("UPDATE SecuremGroup SET operator_number = '" + newNumber + "' WHERE operator_number = '" + oldvalue + "'");
                qry.Run();

            }
            catch
            {
                return false;
            }


            return true;
        }

        #region Designer
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.Panel panIcon;
        private DevExpress.XtraEditors.LabelControl labWindowTitle;
        private DevExpress.XtraGrid.GridControl gcOperators;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOperators;
        /// <summary>
        /// The one session shared by every XPO collection and view here; its CommitChanges is what
        /// writes edits.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork unitOfWork;
        private DevExpress.Xpo.XPCollection xpcOperators;
        private DevExpress.XtraGrid.Columns.GridColumn colactive;
        private DevExpress.XtraGrid.Columns.GridColumn colautologin;
        private DevExpress.XtraGrid.Columns.GridColumn coldeadman;
        private DevExpress.XtraGrid.Columns.GridColumn coloperatornumber;
        private DevExpress.XtraGrid.Columns.GridColumn colpassword;
        private DevExpress.XtraGrid.Columns.GridColumn colfirstname;
        private DevExpress.XtraGrid.Columns.GridColumn collastname;
        private DevExpress.XtraGrid.Columns.GridColumn colemail;
        private DevExpress.XtraGrid.Columns.GridColumn colphonenumber;
        private DevExpress.XtraGrid.Columns.GridColumn colextension;
        private DevExpress.XtraGrid.GridControl gcOperatorRights;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOperatorRights;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.Xpo.XPCollection xpcRights;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciRights;
        private DevExpress.XtraLayout.LayoutControlItem lciOperators;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.Xpo.XPCollection xpcOperatorRight;
        /// <summary>
        /// Serves as the editor of the right-name column and as the source of the text that
        /// lueGroup_EditValueChanged filters on.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueGroupName;
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Xpo.XPView xpvGroup;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ritePhoneNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ritePhoneNumberExtension;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rite100;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ritePassword;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Starts disabled; btnAlarmCodeScheduleDelete_Click handles its Click, and only
        /// gvOperators_ShowingEditor enables it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnGroupSelectionDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colforceauto;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilueForceAuto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteOperatorNumber;
        private DevExpress.XtraEditors.ComboBoxEdit cboRightsTemplate;
        private DevExpress.XtraLayout.LayoutControlItem lciRightsTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colsipextension;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the operator and rights grids to xpcOperators and xpcOperatorRight, puts every XPO
        /// component on unitOfWork, and attaches each handler. BeginInit and EndInit bracket the
        /// setup so each grid applies its settings together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.panIcon = new System.Windows.Forms.Panel();
            this.labWindowTitle = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcOperators = new DevExpress.XtraGrid.GridControl();
            this.gvOperators = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.unitOfWork = new DevExpress.Xpo.UnitOfWork(this.components);
            this.xpcOperators = new DevExpress.Xpo.XPCollection(this.components);
            this.colactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colautologin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeadman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperatornumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirstname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collastname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colphonenumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colextension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colforceauto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsipextension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperatorRights = new DevExpress.XtraGrid.GridControl();
            this.gvOperatorRights = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xpcRights = new DevExpress.Xpo.XPCollection(this.components);
            this.xpcOperatorRight = new DevExpress.Xpo.XPCollection(this.components);
            this.xpvGroup = new DevExpress.Xpo.XPView(this.components);
            this.rilueGroupName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rilueForceAuto = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ritePhoneNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ritePhoneNumberExtension = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rite100 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ritePassword = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riteOperatorNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.cboRightsTemplate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupSelectionDelete = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciOperators = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRights = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRightsTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOperators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOperators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOperatorRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOperatorRights)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panIcon);
            this.panel1.Controls.Add(this.labWindowTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 48);
            // 
            // panIcon
            // 
            this.panIcon.Location = new System.Drawing.Point(8, 8);
            this.panIcon.Name = "panIcon";
            this.panIcon.Size = new System.Drawing.Size(32, 32);
            // 
            // labWindowTitle
            // 
            this.labWindowTitle.Location = new System.Drawing.Point(48, 16);
            this.labWindowTitle.Name = "labWindowTitle";
            this.labWindowTitle.Text = "Opérateurs";
            // 
            // unitOfWork / collections
            // 
            this.xpcOperators.Session = this.unitOfWork;
            this.xpcOperators.ObjectType = typeof(Operator);
            this.xpcOperators.DeleteObjectOnRemove = true;
            this.xpcOperatorRight.Session = this.unitOfWork;
            this.xpcOperatorRight.ObjectType = typeof(OperatorRight);
            this.xpcRights.Session = this.unitOfWork;
            this.xpcRights.ObjectType = typeof(Right);
            this.xpvGroup.Session = this.unitOfWork;
            this.xpvGroup.ObjectType = typeof(Right);
            // 
            // repository items
            // 
            this.ritePassword.Name = "ritePassword";
            this.ritePassword.PasswordChar = '*';
            this.rite100.Name = "rite100";
            this.rite100.MaxLength = 100;
            this.ritePhoneNumber.Name = "ritePhoneNumber";
            this.ritePhoneNumberExtension.Name = "ritePhoneNumberExtension";
            this.riteOperatorNumber.Name = "riteOperatorNumber";
            this.riteOperatorNumber.Validating += new System.ComponentModel.CancelEventHandler(this.riteOperatorNumber_Validating);
            this.rilueForceAuto.Name = "rilueForceAuto";
            this.rilueGroupName.Name = "rilueGroupName";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // operator columns
            // 
            this.colactive.Name = "colactive";
            this.colactive.FieldName = "active";
            this.colactive.Visible = true;
            this.colautologin.Name = "colautologin";
            this.colautologin.FieldName = "autologin";
            this.colautologin.Visible = true;
            this.coldeadman.Name = "coldeadman";
            this.coldeadman.FieldName = "deadman";
            this.coldeadman.Visible = true;
            this.coloperatornumber.Name = "coloperatornumber";
            this.coloperatornumber.FieldName = "OperatorNumber";
            this.coloperatornumber.ColumnEdit = this.riteOperatorNumber;
            this.coloperatornumber.Visible = true;
            this.colpassword.Name = "colpassword";
            this.colpassword.FieldName = "password";
            this.colpassword.ColumnEdit = this.ritePassword;
            this.colpassword.Visible = true;
            this.colfirstname.Name = "colfirstname";
            this.colfirstname.FieldName = "firstname";
            this.colfirstname.ColumnEdit = this.rite100;
            this.colfirstname.Visible = true;
            this.collastname.Name = "collastname";
            this.collastname.FieldName = "lastname";
            this.collastname.ColumnEdit = this.rite100;
            this.collastname.Visible = true;
            this.colemail.Name = "colemail";
            this.colemail.FieldName = "email";
            this.colemail.ColumnEdit = this.rite100;
            this.colemail.Visible = true;
            this.colphonenumber.Name = "colphonenumber";
            this.colphonenumber.FieldName = "phonenumber";
            this.colphonenumber.ColumnEdit = this.ritePhoneNumber;
            this.colphonenumber.Visible = true;
            this.colextension.Name = "colextension";
            this.colextension.FieldName = "extension";
            this.colextension.ColumnEdit = this.ritePhoneNumberExtension;
            this.colextension.Visible = true;
            this.colforceauto.Name = "colforceauto";
            this.colforceauto.FieldName = "forceauto";
            this.colforceauto.ColumnEdit = this.rilueForceAuto;
            this.colforceauto.Visible = true;
            this.colsipextension.Name = "colsipextension";
            this.colsipextension.FieldName = "sipextension";
            this.colsipextension.ColumnEdit = this.ritePhoneNumberExtension;
            this.colsipextension.Visible = true;
            // 
            // gcOperators
            // 
            this.gcOperators.DataSource = this.xpcOperators;
            this.gcOperators.MainView = this.gvOperators;
            this.gcOperators.Name = "gcOperators";
            this.gcOperators.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.ritePhoneNumber,
                this.ritePhoneNumberExtension,
                this.rite100,
                this.ritePassword,
                this.rilueForceAuto,
                this.riteOperatorNumber});
            this.gcOperators.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvOperators });
            this.gcOperators.UseEmbeddedNavigator = true;
            this.gcOperators.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gcOperators_EmbeddedNavigator_ButtonClick);
            // 
            // gvOperators
            // 
            this.gvOperators.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colactive,
                this.colautologin,
                this.coldeadman,
                this.coloperatornumber,
                this.colpassword,
                this.colfirstname,
                this.collastname,
                this.colemail,
                this.colphonenumber,
                this.colextension,
                this.colsipextension,
                this.colforceauto});
            this.gvOperators.GridControl = this.gcOperators;
            this.gvOperators.Name = "gvOperators";
            this.gvOperators.OptionsView.ShowGroupPanel = false;
            this.gvOperators.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvOperators_ValidateRow);
            this.gvOperators.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvOperators_InitNewRow);
            this.gvOperators.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvOperators_FocusedRowChanged);
            this.gvOperators.RowCountChanged += new System.EventHandler(this.gvOperators_RowCountChanged);
            this.gvOperators.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvOperators_ShowingEditor);
            this.gvOperators.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvOperators_CellValueChanged);
            // 
            // rights columns
            // 
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.FieldName = "Operator";
            this.gridColumn11.Visible = true;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.FieldName = "IDRight.rightname";
            this.gridColumn12.ColumnEdit = this.rilueGroupName;
            this.gridColumn12.Visible = true;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.FieldName = "Right";
            this.gridColumn13.Visible = true;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.FieldName = "Granted";
            this.gridColumn14.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn14.Visible = true;
            // 
            // gcOperatorRights
            // 
            this.gcOperatorRights.DataSource = this.xpcOperatorRight;
            this.gcOperatorRights.MainView = this.gvOperatorRights;
            this.gcOperatorRights.Name = "gcOperatorRights";
            this.gcOperatorRights.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemCheckEdit1,
                this.rilueGroupName});
            this.gcOperatorRights.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvOperatorRights });
            // 
            // gvOperatorRights
            // 
            this.gvOperatorRights.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn11,
                this.gridColumn12,
                this.gridColumn13,
                this.gridColumn14});
            this.gvOperatorRights.GridControl = this.gcOperatorRights;
            this.gvOperatorRights.Name = "gvOperatorRights";
            this.gvOperatorRights.OptionsView.ShowGroupPanel = false;
            this.gvOperatorRights.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvOperatorRights_ShowingEditor);
            // 
            // lueGroup
            // 
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.EditValueChanged += new System.EventHandler(this.lueGroup_EditValueChanged);
            // 
            // cboRightsTemplate
            // 
            this.cboRightsTemplate.Name = "cboRightsTemplate";
            this.cboRightsTemplate.SelectedIndexChanged += new System.EventHandler(this.cboRightsTemplate_SelectedIndexChanged);
            // 
            // buttons
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Ajouter";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnApply.Name = "btnApply";
            this.btnApply.Text = "Appliquer";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Fermer";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnGroupSelectionDelete.Name = "btnGroupSelectionDelete";
            this.btnGroupSelectionDelete.Text = "Supprimer";
            this.btnGroupSelectionDelete.Enabled = false;
            this.btnGroupSelectionDelete.Click += new System.EventHandler(this.btnAlarmCodeScheduleDelete_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcOperators);
            this.layoutControl1.Controls.Add(this.gcOperatorRights);
            this.layoutControl1.Controls.Add(this.lueGroup);
            this.layoutControl1.Controls.Add(this.cboRightsTemplate);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnApply);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.btnGroupSelectionDelete);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layout items
            // 
            this.lciOperators.Control = this.gcOperators;
            this.lciOperators.Name = "lciOperators";
            this.lciOperators.TextVisible = false;
            this.lciRights.Control = this.gcOperatorRights;
            this.lciRights.Name = "lciRights";
            this.lciRights.TextVisible = false;
            this.lciRightsTemplate.Control = this.cboRightsTemplate;
            this.lciRightsTemplate.Name = "lciRightsTemplate";
            this.lciRightsTemplate.Text = "Modèle de droits";
            this.layoutControlItem1.Control = this.btnSave;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.btnApply;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.lueGroup;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Groupe";
            this.layoutControlItem4.Control = this.btnGroupSelectionDelete;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.btnClose;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.splitterItem1.Name = "splitterItem1";
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Text = "Droits";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.simpleLabelItem1,
                this.layoutControlItem3,
                this.lciRightsTemplate,
                this.lciRights,
                this.layoutControlItem2,
                this.emptySpaceItem2});
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.lciOperators,
                this.layoutControlItem1,
                this.layoutControlItem4,
                this.emptySpaceItem1,
                this.splitterItem1,
                this.layoutControlGroup2,
                this.layoutControlItem5});
            // 
            // frmOperatorManagement
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel1);
            this.Name = "frmOperatorManagement";
            this.Text = "Opérateurs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOperatorManagement_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.frmOperatorManagement_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gvOperatorRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOperatorRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOperators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOperators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
