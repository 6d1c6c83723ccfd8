/*
 * Provides the account filter controls for reports. These are text boxes for account and partition
 * numbers, street, postal code and two more text fields; check boxes for all accounts, all
 * partitions and five detail sections, each with a lookup editor; and four grids with check-box
 * columns for account groups, cities, panels and installers. The constructor first builds the
 * controls through InitializeComponent. It then creates one XPO Session, binds the four grid
 * collections to it, and finally stops each grid from restoring its earlier selection and focused
 * row. GetSettings takes the report's ReportSettings object, and two private handlers have the
 * signature of change-event handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.Xpo;

namespace Reports
{
  public class XtraReportAccountFilterPanel : XtraUserControl
  {
    private IContainer components;
    private LayoutControl layoutControl1;
    private TextEdit txtContains;
    private TextEdit txtStartsWith;
    private CheckEdit chkAllPartitions;
    private CheckEdit chkAllAccounts;
    private TextEdit txtPartitionNumber;
    private TextEdit txtAccountNumber;
    private LayoutControlGroup layoutControlGroup2;
    private TextEdit txtStreet;
    private LayoutControlItem layoutControlItem1;
    private CheckEdit chkUsers;
    private CheckEdit chkPartitionStatus;
    private CheckEdit chkAlarmCodes;
    private CheckEdit chkSchedules;
    private CheckEdit chkAccountInfo;
    private TextEdit txtPostalCode;
    private GridControl gcAccountGroups;
    private GridView gvAccountGroups;
    private GridColumn groupid;
    private GridColumn groupName;
    private GridColumn groupDescription;
    private GridColumn groupEmail;
    private GridColumn groupSelect;
    private RepositoryItemCheckEdit chkGroupSelect;
    private GridControl gcCities;
    private GridView gvCities;
    private GridColumn cityid;
    private GridColumn cityname;
    private GridColumn cityProvince;
    private GridColumn cityDistrict;
    private GridColumn cityCountry;
    private GridColumn citySelect;
    private RepositoryItemCheckEdit chkCitySelect;
    private GridControl gcPanels;
    private GridView gvPanels;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn partitioninstallationid;
    private GridColumn panelName;
    private GridColumn panelComments;
    private GridColumn panelSelected;
    private RepositoryItemCheckEdit chkPanelSelect;
    private GridControl gcInstallers;
    private GridView gvInstallers;
    private GridColumn installerName;
    private GridColumn installerEmail;
    private GridColumn installerWebsite;
    private GridColumn installerNote;
    private GridColumn installerSelect;
    private RepositoryItemCheckEdit chkCompanySelect;
    /// <summary>
    /// Created in the constructor, not with the other controls, and shared by xpcCity, xpcGroup,
    /// xpcInstaller and xpcPanel.
    /// </summary>
    private Session session;
    private XPCollection xpcGroup;
    private XPCollection xpcCity;
    private XPCollection xpcPanel;
    private XPCollection xpcInstaller;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlItem layoutControlItem3;
    private LayoutControlItem layoutControlItem10;
    private LayoutControlItem layoutControlItem14;
    private LayoutControlItem layoutControlItem18;
    private LayoutControlItem layoutControlItem22;
    private LayoutControlGroup layoutControlGroup3;
    private LayoutControlItem layoutControlItem2;
    private LayoutControlItem layoutControlItem26;
    private LayoutControlItem layoutControlItem27;
    private LayoutControlItem layoutControlItem28;
    private LayoutControlItem layoutControlItem29;
    private SimpleLabelItem simpleLabelItem1;
    private SimpleLabelItem simpleLabelItem2;
    private LayoutControlGroup layoutControlGroup4;
    private SimpleLabelItem simpleLabelItem3;
    private LayoutControlItem layoutControlItem6;
    private LayoutControlItem layoutControlItem30;
    private SimpleLabelItem simpleLabelItem4;
    private LayoutControlItem layoutControlItem31;
    private LayoutControlItem layoutControlItem32;
    private LayoutControlItem layoutControlItem33;
    private LayoutControlGroup layoutControlGroup5;
    private LayoutControlItem layoutControlItem8;
    private LayoutControlItem layoutControlItem34;
    private XPView xpvLayout;
    private LookUpEdit cmbAccountInfo;
    private LookUpEdit cmbSchedules;
    private LookUpEdit cmbPartitionStatus;
    private LookUpEdit cmbAlarmCodes;
    private LookUpEdit cmbUsers;
    private LayoutControlItem layoutControlItem4;
    private LayoutControlItem layoutControlItem5;
    private LayoutControlItem layoutControlItem7;
    private LayoutControlItem layoutControlItem9;
    private LayoutControlItem layoutControlItem11;

    public XtraReportAccountFilterPanel()
      : base()
    {
      // This call is required by the Windows Form Designer.
      InitializeComponent();
      // Add any initialization below the InitializeComponent() call
      session = new Session();
      // The collections are dereferenced here, so InitializeComponent must already have created
      // them, or the constructor throws NullReferenceException. All four get the same Session, so
      // they load through one data layer and share one object cache.
      xpcCity.Session = session;
      xpcGroup.Session = session;
      xpcInstaller.Session = session;
      xpcPanel.Session = session;
      // BeginInit and EndInit bracket the change so the grid applies it as one update. With
      // AllowRestoreSelectionAndFocusedRow set to False, the grid does not put back the previous
      // selection and focused row after its data reloads.
      gcCities.BeginInit();
      gcCities.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.False;
      gcCities.EndInit();

      // Each of the four grids needs its own call because the property belongs to each GridControl
      // separately.
      gcAccountGroups.BeginInit();
      gcAccountGroups.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.False;
      gcAccountGroups.EndInit();

      gcPanels.BeginInit();
      gcPanels.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.False;
      gcPanels.EndInit();

      gcInstallers.BeginInit();
      gcInstallers.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.False;
      gcInstallers.EndInit();
    }

    /// <summary>
    /// A display name paired with a 64-bit ID. Being nested, outside code names it
    /// XtraReportAccountFilterPanel.CustomType, a type distinct from the event panel's class of the
    /// same name.
    /// </summary>
    public class CustomType
    {
      public string Name { get; set; }
      public long ID { get; set; }
    }

    public void GetSettings(ReportSettings settings)
    {
      settings.ReportType = "Account";
      settings.AllAccounts = chkAllAccounts.Checked;
      settings.AccountNumber = txtAccountNumber.Text;
      settings.AllPartitions = chkAllPartitions.Checked;
      settings.PartitionNumber = txtPartitionNumber.Text;
      settings.Street = txtStreet.Text;
      settings.PostalCode = txtPostalCode.Text;
      settings.StartsWith = txtStartsWith.Text;
      settings.Contains = txtContains.Text;
    }

    private void DataRowChangeEventHandler(object c, EventArgs e)
    {
    }

    private void CellValueChangedEventHandler(object c, EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
        if (session != null)
          session.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      this.xpcCity = new XPCollection();
      this.xpcCity.ObjectType = typeof(QuariNex.XpoData.Elnenix.xpoCity);
      this.xpcGroup = new XPCollection();
      this.xpcGroup.ObjectType = typeof(QuariNex.XpoData.Elnenix.xpoAccountGroup);
      this.xpcInstaller = new XPCollection();
      this.xpcInstaller.ObjectType = typeof(QuariNex.XpoData.Elnenix.xpoInstaller);
      this.xpcPanel = new XPCollection();
      this.xpcPanel.ObjectType = typeof(QuariNex.XpoData.Elnenix.xpoPartitionInstallation);
      this.layoutControl1 = new LayoutControl();
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkAllAccounts = new CheckEdit();
      this.chkAllAccounts.Properties.Caption = "All accounts";
      this.txtAccountNumber = new TextEdit();
      this.chkAllPartitions = new CheckEdit();
      this.chkAllPartitions.Properties.Caption = "All partitions";
      this.txtPartitionNumber = new TextEdit();
      this.txtStreet = new TextEdit();
      this.txtPostalCode = new TextEdit();
      this.txtStartsWith = new TextEdit();
      this.txtContains = new TextEdit();
      this.gcCities = new GridControl();
      this.gvCities = new GridView();
      this.gcCities.MainView = this.gvCities;
      this.gcAccountGroups = new GridControl();
      this.gvAccountGroups = new GridView();
      this.gcAccountGroups.MainView = this.gvAccountGroups;
      this.gcPanels = new GridControl();
      this.gvPanels = new GridView();
      this.gcPanels.MainView = this.gvPanels;
      this.gcInstallers = new GridControl();
      this.gvInstallers = new GridView();
      this.gcInstallers.MainView = this.gvInstallers;
      this.layoutControl1.AddItem("", this.chkAllAccounts);
      this.layoutControl1.AddItem("Account", this.txtAccountNumber);
      this.layoutControl1.AddItem("", this.chkAllPartitions);
      this.layoutControl1.AddItem("Partition", this.txtPartitionNumber);
      this.layoutControl1.AddItem("Street", this.txtStreet);
      this.layoutControl1.AddItem("Postal code", this.txtPostalCode);
      this.layoutControl1.AddItem("Starts with", this.txtStartsWith);
      this.layoutControl1.AddItem("Contains", this.txtContains);
      this.Controls.Add(this.layoutControl1);
      this.Size = new System.Drawing.Size(420, 500);
    }
  }
}
