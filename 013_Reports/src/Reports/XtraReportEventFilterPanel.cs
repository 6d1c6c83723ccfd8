/*
 * Provides the event filter controls for reports. It has the same account, partition, address,
 * city, account group, panel and installer fields as the account panel. It adds from and to date
 * and time editors, an alarm code text box with a tree beside it, a radio group, a window check
 * box and three lookup editors. The constructor builds the controls, shares one XPO Session among
 * the four grid collections and stops the grids from restoring their earlier selection. It then
 * seeds the date and time editors from a single reading of the clock, which gives a default range
 * of the last day. GetSettings takes the report's ReportSettings object.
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
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Xpo;

namespace Reports
{
  public class XtraReportEventFilterPanel : XtraUserControl
  {
    private IContainer components;
    private LayoutControl layoutControl1;
    private TimeEdit timeTo;
    private DateEdit dateTo;
    private TimeEdit timeFrom;
    private DateEdit dateFrom;
    private GridControl gcInstallers;
    private GridView gvInstallers;
    private GridControl gcCities;
    private GridView gvCities;
    private TextEdit txtContains;
    private TextEdit txtStartsWith;
    private CheckEdit chkAllPartitions;
    private CheckEdit chkAllAccounts;
    private TextEdit txtPartitionNumber;
    private TextEdit txtAccountNumber;
    private LayoutControlGroup layoutControlGroup2;
    private TextEdit txtStreet;
    private TreeList treeAlarmCode;
    private TreeListColumn colName;
    private TextEdit txtAlarmCode;
    private LayoutControlItem layoutControlItem1;
    private GridControl gcPanels;
    private GridView gvPanels;
    private RadioGroup rdoEvents;
    private TextEdit txtPostalCode;
    /// <summary>
    /// Created in the constructor, not with the other controls, and shared by xpcCity, xpcGroup,
    /// xpcInstaller and xpcPanel.
    /// </summary>
    private Session session;
    private XPCollection xpcCity;
    private XPCollection xpcPanel;
    private XPCollection xpcInstaller;
    private RepositoryItemCheckEdit chkCitySelect;
    private RepositoryItemCheckEdit chkPanelSelect;
    private RepositoryItemCheckEdit chkCompanySelect;
    private GridControl gcAccountGroups;
    private GridView gvAccountGroups;
    private RepositoryItemCheckEdit chkGroupSelect;
    private XPCollection xpcGroup;
    private GridColumn cityid;
    private GridColumn cityname;
    private GridColumn cityProvince;
    private GridColumn cityDistrict;
    private GridColumn cityCountry;
    private GridColumn citySelect;
    private GridColumn groupid;
    private GridColumn groupName;
    private GridColumn groupDescription;
    private GridColumn groupEmail;
    private GridColumn groupSelect;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn partitioninstallationid;
    private GridColumn panelName;
    private GridColumn panelComments;
    private GridColumn panelSelected;
    private GridColumn installerName;
    private GridColumn installerEmail;
    private GridColumn installerWebsite;
    private GridColumn installerNote;
    private GridColumn installerSelect;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlItem layoutControlItem3;
    private LayoutControlGroup layoutControlGroup3;
    private LayoutControlItem layoutControlItem2;
    private LayoutControlItem layoutControlItem18;
    private LayoutControlItem layoutControlItem19;
    private LayoutControlItem layoutControlItem20;
    private SimpleLabelItem simpleLabelItem1;
    private SimpleLabelItem simpleLabelItem2;
    private LayoutControlItem layoutControlItem21;
    private LayoutControlGroup layoutControlGroup4;
    private SimpleLabelItem simpleLabelItem3;
    private LayoutControlItem layoutControlItem6;
    private LayoutControlItem layoutControlItem22;
    private SimpleLabelItem simpleLabelItem4;
    private LayoutControlItem layoutControlItem23;
    private LayoutControlItem layoutControlItem24;
    private LayoutControlItem layoutControlItem25;
    private LayoutControlGroup layoutControlGroup5;
    private LayoutControlItem layoutControlItem8;
    private LayoutControlItem layoutControlItem26;
    private LayoutControlGroup layoutControlGroup6;
    private LayoutControlItem layoutControlItem9;
    private LayoutControlItem layoutControlItem27;
    private LayoutControlGroup layoutControlGroup7;
    private SimpleLabelItem simpleLabelItem5;
    private SimpleLabelItem simpleLabelItem6;
    private LayoutControlItem layoutControlItem13;
    private LayoutControlItem layoutControlItem28;
    private LayoutControlItem layoutControlItem29;
    private LayoutControlItem layoutControlItem30;
    private CheckEdit chkWindow;
    private LayoutControlItem layoutControlItem14;
    private LookUpEdit cmbManual;
    private LookUpEdit cmbIncoming;
    private LookUpEdit cmbProcess;
    private LayoutControlItem layoutControlItem4;
    private LayoutControlItem layoutControlItem5;
    private LayoutControlItem layoutControlItem7;
    private XPView xpvLayout;

    public XtraReportEventFilterPanel()
      : base()
    {
      // This call is required by the Windows Form Designer.
      InitializeComponent();
      // Add any initialization below the InitializeComponent() call
      session = new Session();
      // InitializeComponent must have created these collections, or the constructor throws
      // NullReferenceException here. One shared Session means one data layer and one object cache
      // for all four.
      xpcCity.Session = session;
      xpcGroup.Session = session;
      xpcInstaller.Session = session;
      xpcPanel.Session = session;
      // AllowRestoreSelectionAndFocusedRow set to False inside BeginInit and EndInit keeps each
      // grid from restoring its previous selection and focused row after a reload. The setting is
      // made per grid because it is a property of each GridControl.
      gcCities.BeginInit();
      gcCities.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.False;
      gcCities.EndInit();

      gcAccountGroups.BeginInit();
      gcAccountGroups.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.False;
      gcAccountGroups.EndInit();

      gcPanels.BeginInit();
      gcPanels.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.False;
      gcPanels.EndInit();

      gcInstallers.BeginInit();
      gcInstallers.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.False;
      gcInstallers.EndInit();

      // The clock is read once so all four editors are seeded from the same instant. Separate
      // readings could fall on either side of a second or of midnight and give mismatched
      // defaults.
      DateTime now = DateTime.Now;

      // UseMaskAsDisplayFormat makes the editor show its value in the edit mask's format even when
      // it is not focused. Taking .Date drops the time of day, so with now at 14:30 the To date
      // holds today at 00:00.
      dateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
      dateTo.DateTime = now.Date;

      // The time editors get a touch-style drop-down and use the standard .NET "T" long time
      // pattern for both display and input. They therefore show hours, minutes and seconds, for
      // example 14:30:00 under a culture whose pattern is HH:mm:ss.
      timeTo.Properties.Mask.UseMaskAsDisplayFormat = true;
      timeTo.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
      timeTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      timeTo.Properties.DisplayFormat.FormatString = "T";
      timeTo.Properties.EditMask = "T";
      // Holds the full current instant, but only its time of day is visible through the "T"
      // format.
      timeTo.DateTime = now;

      dateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
      // The From date starts at yesterday's midnight, one day before the To date.
      dateFrom.DateTime = now.AddDays(-1.0).Date;

      timeFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
      timeFrom.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
      timeFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      timeFrom.Properties.DisplayFormat.FormatString = "T";
      timeFrom.Properties.EditMask = "T";
      // Subtracting one day keeps the same time of day. With now at 14:30, timeFrom holds
      // yesterday at 14:30 and shows 14:30:00, because the "T" format hides the date part, and
      // dateFrom shows yesterday too.
      timeFrom.DateTime = now.AddDays(-1.0);
    }

    /// <summary>
    /// A display name paired with a 64-bit ID. Being nested, it is
    /// XtraReportEventFilterPanel.CustomType, a type separate from the account panel's class of the
    /// same name.
    /// </summary>
    public class CustomType
    {
      public string Name { get; set; }
      public long ID { get; set; }
    }

    /// <summary>The account filter, and the range from the From date at the From time to the To date at the To time.</summary>
    public void GetSettings(ReportSettings settings)
    {
      settings.ReportType = "Event";
      settings.AllAccounts = chkAllAccounts.Checked;
      settings.AccountNumber = txtAccountNumber.Text;
      settings.AllPartitions = chkAllPartitions.Checked;
      settings.PartitionNumber = txtPartitionNumber.Text;
      settings.Street = txtStreet.Text;
      settings.PostalCode = txtPostalCode.Text;
      settings.StartsWith = txtStartsWith.Text;
      settings.Contains = txtContains.Text;
      settings.DateFrom = dateFrom.DateTime.Date + timeFrom.DateTime.TimeOfDay;
      settings.DateTo = dateTo.DateTime.Date + timeTo.DateTime.TimeOfDay;
      settings.AlarmCode = txtAlarmCode.Text;
      settings.EventSorting = rdoEvents.SelectedIndex;
    }

    private void CellValueChangedEventHandler(object c, EventArgs e)
    {
    }

    private void DataRowChangeEventHandler(object c, EventArgs e)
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
      this.dateFrom = new DateEdit();
      this.timeFrom = new TimeEdit();
      this.dateTo = new DateEdit();
      this.timeTo = new TimeEdit();
      this.txtAlarmCode = new TextEdit();
      this.rdoEvents = new RadioGroup();
      this.rdoEvents.Properties.Items.Add(new RadioGroupItem(0, "Sort By Date"));
      this.rdoEvents.Properties.Items.Add(new RadioGroupItem(1, "Sort By Priority"));
      this.rdoEvents.Height = 30;
      this.layoutControl1.AddItem("From", this.dateFrom);
      this.layoutControl1.AddItem("", this.timeFrom);
      this.layoutControl1.AddItem("To", this.dateTo);
      this.layoutControl1.AddItem("", this.timeTo);
      this.layoutControl1.AddItem("Alarm code", this.txtAlarmCode);
      this.layoutControl1.AddItem("Events", this.rdoEvents);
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
