/*
 * Operator statistics panel: the user searches operators by name prefix, moves them into a
 * selection list, sets time and graph options and starts graph generation. Both operator lists are
 * bound to plain string arrays. Selecting and deselecting build a new array and rebind it rather
 * than editing the bound one. Two helpers prepare a StatCriterias object: one splits each display
 * option into its shown text and a timestamp part, and the other clears the criteria while keeping
 * the graph choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;


namespace Reports
{
    public partial class XtraOperatorStats : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ListBoxControl lstOperators;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ListBoxControl lstOperatorsSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit chkCustom;
        private DevExpress.XtraEditors.DateEdit dtTo;
        private DevExpress.XtraEditors.DateEdit dtFrom;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraEditors.CheckEdit chkGenerated;
        private DevExpress.XtraEditors.CheckEdit chkProcessed;
        private DevExpress.XtraLayout.LayoutControlGroup grpOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup grpOperators;
        private DevExpress.XtraLayout.LayoutControlGroup grpTimeframe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton btnDeselect;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtRange;
        private DevExpress.XtraEditors.CheckEdit chkLoginLogout;
        private DevExpress.XtraEditors.CheckEdit chkActions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnGenerate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.RadioGroup rdoTimeInterval;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.TextEdit txtOperatorName;
        private DevExpress.XtraEditors.SimpleButton btnOpSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.Xpo.XPView xpvOperators;
        private DevExpress.Xpo.Session session;
        private DevExpress.XtraEditors.CheckEdit chkPossession;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.Xpo.XPView xpvEvents;
        private DevExpress.Xpo.XPView xpvAction;
        private DevExpress.XtraEditors.RadioGroup rdoGraphType;
        private DevExpress.XtraEditors.RadioGroup rdoChartDisplayType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

#region "Constructor"
        /// <summary>
        /// Handlers are attached here, after InitializeComponent has created the controls;
        /// attaching them again elsewhere would make each click run twice.
        /// </summary>
        public XtraOperatorStats()
        {
            InitializeComponent();
            btnSelect.Click += new EventHandler(btnSelect_Click);
            btnDeselect.Click += new EventHandler(btnDeselect_Click);
            btnGenerate.Click += new EventHandler(btnGenerate_Click);
            this.chkGenerated.CheckedChanged += new EventHandler(chkGenerated_CheckedChanged);
            btnOpSearch.Click += new EventHandler(btnOpSearch_Click);
            this.MouseHover += new EventHandler(XtraOperatorStats_MouseHover);
        }
#endregion

#region "Event Handlers"
        /// <summary>
        /// Hovering over the panel hands focus to its parent container.
        /// </summary>
        private void XtraOperatorStats_MouseHover(object sender, EventArgs e)
        {
            this.Parent.Focus();
        }

        /// <summary>
        /// The typed text becomes a Like prefix, e.g. "ab" matches every UserName starting with
        /// "ab", and an empty box gives "%", which lists all operators. The view is read again on
        /// each search, so operators added since show. The list receives plain UserName values,
        /// not view records.
        /// </summary>
        void btnOpSearch_Click(object sender, EventArgs e)
        {
            this.xpvOperators.Filter = new DevExpress.Data.Filtering.BinaryOperator("UserName",
                txtOperatorName.Text + "%", DevExpress.Data.Filtering.BinaryOperatorType.Like);
            this.xpvOperators.Reload();
            this.lstOperators.DataSource = (from DevExpress.Xpo.ViewRecord p in xpvOperators
                                            select p["UserName"]).ToList();
        }

        /// <summary>
        /// Acts only when the box becomes checked. It then warns if none of active, possession or
        /// processed is checked, and the box stays checked.
        /// </summary>
        void chkGenerated_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGenerated.Checked == false) { return; }
            else
            {
                if (chkActive.Checked == false && chkPossession.Checked == false && chkProcessed.Checked == false)
                {
                    MessageBox.Show(Model.Rec.NoCommandHasBeenSelected);
                }
            }
        }

        /// <summary>
        /// All generation work is in GenerateGraph.
        /// </summary>
        void btnGenerate_Click(object sender, EventArgs e)
        {
            GenerateGraph();
        }

        /// <summary>
        /// Works only when the selection list is bound to a string array and something is selected.
        /// Each selected name is removed from a copy (first occurrence only), and the copy is bound
        /// as a new array so the list redraws, e.g. [A,B,C] with B selected becomes [A,C].
        /// </summary>
        void btnDeselect_Click(object sender, EventArgs e)
        {
            string[] nameList = lstOperatorsSelection.DataSource as string[];
            if (nameList != null && lstOperatorsSelection.SelectedIndex != -1)
            {
                List<string> tempList = new List<string>(nameList);
                foreach (string selectedItem in lstOperatorsSelection.SelectedItems)
                {
                    tempList.Remove(selectedItem);
                }
                nameList = tempList.ToArray();
                lstOperatorsSelection.DataBindings.Clear();
                lstOperatorsSelection.DataSource = nameList;
            }
        }

        void btnSelect_Click(object sender, EventArgs e)
        {
            // Nothing happens unless at least one operator is selected in the search results.
            if (lstOperators.SelectedIndex != -1)
            {
                string[] nameList;
                // An unbound selection list is first given an empty array, so the cast below
                // yields an array rather than null.
                if (lstOperatorsSelection.DataSource == null)
                {
                    lstOperatorsSelection.DataSource = new string[0];
                }
                nameList = lstOperatorsSelection.DataSource as string[];
                List<string> tempList = new List<string>(nameList);

                // Names already selected are skipped, so this button never adds a name that is
                // already present, e.g. [A,B] plus picked B and C gives [A,B,C].
                foreach (string selectedItem in lstOperators.SelectedItems)
                {
                    bool duplicate = tempList.Contains(selectedItem);

                    if (duplicate == false)
                    {   //Iterate through the selected operators and add to the list.
                        tempList.Add(selectedItem);
                    }
                }
                nameList = tempList.ToArray();
                lstOperatorsSelection.DataBindings.Clear();
                lstOperatorsSelection.DataSource = nameList;
            }
        }
#endregion

#region "Methods/Functions"
        /// <summary>
        /// Function retrieves the list of display type options from StatCriteria and strips the timestamp
        /// portion so they can be shown to the user.
        /// </summary>
        /// <param name="statCriteria">Object that is being used in the present generate operation.</param>
        /// <returns>Display type options without the timestamp portion</returns>
        private string[] GetDisplayTypeOptions(StatCriterias statCriteria)
        {
            //Get array of list items to build the radio group
            string[] itemList = statCriteria.DisplayTypeOptions;

            // The output has one entry per option, in the same order as DisplayTypeOptions.
            string[] retList = new string[itemList.Length];

            //Loop through the possible display types
            for (int i = 0; i < itemList.Length; i++)
            {
                //Get display option from StatCriterias list
                string displayType = statCriteria.DisplayTypeOptions[i];
                int lengthToRemove;
                // Options lacking the Model.Rec.DisplayTimestamp marker pass through unchanged and
                // clear DisplayTimestampString.
                if (displayType.Contains(Model.Rec.DisplayTimestamp))
                {
                    // The cut is made by length, not by where the marker sits. The first N
                    // characters are kept, N being the marker's length, and the rest goes to
                    // DisplayTimestampString. E.g. a 20-character option with an 8-character
                    // marker gives lengthToRemove 12, keeps characters 0 to 7 and stores the last
                    // 12. An option exactly as long as the marker is kept whole.
                    if (displayType.Length > Model.Rec.DisplayTimestamp.Length)
                        lengthToRemove = displayType.Length - Model.Rec.DisplayTimestamp.Length;
                    else
                        lengthToRemove = 0;
                    retList[i] = displayType.Remove(displayType.Length - lengthToRemove);
                    // DisplayTimestampString is overwritten on every pass, so after the loop it
                    // holds what the last option produced.
                    statCriteria.DisplayTimestampString = displayType.Substring(displayType.Length - lengthToRemove);
                }
                else
                {
                    retList[i] = displayType;
                    statCriteria.DisplayTimestampString = null;
                }
            }
            //Return new list which has the timestamp option portion removed.
            return retList;
        }

        /// <summary>
        /// Function takes the previous selection conditions and resets the objects ability to process with them.
        /// </summary>
        /// <param name="statCriteria">Object being used in the stats processing</param>
        private void ResetSelection(StatCriterias statCriteria)
        {
            // The choice is read before ResetCriterias so it is kept whatever the reset does.
            // Values 1 to 4 turn on logins/logouts, possession, denied commands or committed
            // commands, and any other value leaves the flags as the reset set them.
            int graphSelection = statCriteria.GraphSelection;
            statCriteria.ResetCriterias();
            if (graphSelection == 1)
            {
                statCriteria.LoginsLogoutsSelected = true;
            }
            else if (graphSelection == 2)
            {
                statCriteria.PossessionSelected = true;
            }
            else if (graphSelection == 3)
            {
                statCriteria.DeniedCommands = true;
            }
            else if (graphSelection == 4)
            {
                statCriteria.CommitedCommands = true;
            }
        }
#endregion
    }
}
