using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace TORBENIAAdmin
{
    partial class frmTORBENIAAdmin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private static readonly string programDataFolder =
            string.Format("{0}",Environment.GetFolderPath
            (Environment.SpecialFolder.CommonApplicationData));
        private DevExpress.XtraSplashScreen.SplashScreenManager 
            splashScreenManager1;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem29;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckButton chkBtnLock;
        private DevExpress.XtraLayout.LayoutControlGroup lytCtrBase;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem 
            emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem 
            emptySpaceItem8;
        private DevExpress.XtraTab.XtraTabControl tbCtrMain;
        private DevExpress.XtraTab.XtraTabPage xtrTabGeneral;
        private DevExpress.XtraTab.XtraTabPage xtrTabEmail;
        private DevExpress.XtraTab.XtraTabPage xtraTabAdmin;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl lytAdmin;
        private DevExpress.XtraEditors.CheckEdit chkStart;
        private DevExpress.XtraEditors.CheckEdit chkStopped;
        private DevExpress.XtraEditors.CheckEdit 
            chkSendSystemError;
        private DevExpress.XtraEditors.CheckEdit 
            chkSendParsingError;
        private DevExpress.XtraEditors.TextEdit txtToAddress;
        private DevExpress.XtraLayout.LayoutControlGroup 
            layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem 
            emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem 
            emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup 
            layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl lytEmail;
        private DevExpress.XtraEditors.LabelControl lblSMTPTest;
        private DevExpress.XtraEditors.SimpleButton btnEmailTest;
        private DevExpress.XtraEditors.TextEdit txtEmailPassword;
        private DevExpress.XtraEditors.TextEdit txtEmailUser;
        private DevExpress.XtraEditors.CheckEdit chkSMTPAuth;
        private DevExpress.XtraEditors.CheckEdit chkSSL;
        private DevExpress.XtraEditors.TextEdit txtSMTPPort;
        private DevExpress.XtraEditors.TextEdit txtReplyAddress;
        private DevExpress.XtraEditors.TextEdit txtSMTPServer;
        private DevExpress.XtraEditors.CheckEdit chkEmailEnable;
        private DevExpress.XtraLayout.LayoutControlGroup lytCtrEmail;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem 
            emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem 
            emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem 
            emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton btnStartService;
        private DevExpress.XtraEditors.SimpleButton btnStopService;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem3;
        private DevExpress.XtraTab.XtraTabPage xtraTabFilters;
        private DevExpress.XtraLayout.LayoutControl lytFilters;
        private DevExpress.XtraLayout.LayoutControlGroup 
            layoutControlGroup3;
        private DevExpress.XtraEditors.TextEdit 
            txtAccountFilters;
        private DevExpress.XtraLayout.LayoutControlItem 
            lblAccountFilters;
        private DevExpress.XtraEditors.TextEdit 
            txtAlarmListFilters;
        private DevExpress.XtraLayout.LayoutControlItem 
            lblAlarmListFilters;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraLayout.LayoutControlItem 
            layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtScanInterval;
        private DevExpress.XtraEditors.TextEdit txtStartDelay;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCOMPort;
        private DevExpress.XtraEditors.TextEdit txtBaudRate;
        private DevExpress.XtraEditors.TextEdit txtDataBit;
        private DevExpress.XtraEditors.TextEdit txtAckChar;
        private DevExpress.XtraEditors.TextEdit txtAckDelay;
        private DevExpress.XtraEditors.TextEdit txtHeartBeat;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAccountLength;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStopBits;
        private DevExpress.XtraEditors.ComboBoxEdit cmbParity;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lblScanInterval;
        private DevExpress.XtraLayout.LayoutControlItem lblStartDelay;
        private DevExpress.XtraLayout.LayoutControlItem lblCOMPort;
        private DevExpress.XtraLayout.LayoutControlItem lblBaudRate;
        private DevExpress.XtraLayout.LayoutControlItem lblDataBit;
        private DevExpress.XtraLayout.LayoutControlItem lblAckChar;
        private DevExpress.XtraLayout.LayoutControlItem lblAckDelay;
        private DevExpress.XtraLayout.LayoutControlItem lblHeartBeat;
        private DevExpress.XtraLayout.LayoutControlItem lblAccountLength;
        private DevExpress.XtraLayout.LayoutControlItem lblID;
        private DevExpress.XtraLayout.LayoutControlItem lblStopBits;
        private DevExpress.XtraLayout.LayoutControlItem lblParity;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOutputFormat;
        private DevExpress.XtraLayout.LayoutControlItem lblFormatOutput;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarSubItem barHelp;
        private DevExpress.XtraBars.BarButtonItem barMnuAbout;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.RadioGroup rdoTransmissionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtIP;
        private DevExpress.XtraLayout.LayoutControlItem lblIP;
        private DevExpress.XtraLayout.LayoutControlItem lblPort;
        private DevExpress.XtraEditors.TextEdit txtDBIP;
        private DevExpress.XtraEditors.SpinEdit spDBPort;
        private DevExpress.XtraLayout.LayoutControlItem lblDBIP;
        private DevExpress.XtraLayout.LayoutControlItem txtDBPort;
        private DevExpress.XtraEditors.SpinEdit spPort;
        private DevExpress.XtraEditors.CheckEdit chkSendFilterError;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIPConnType;
        private DevExpress.XtraLayout.LayoutControlItem lblIPConnType;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be 
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new
                ComponentResourceManager(typeof(frmTORBENIAAdmin));
            this.splashScreenManager1 = new
                DevExpress.XtraSplashScreen.SplashScreenManager(this,
                typeof(global::TORBENIAAdmin.WaitForm1), true, true);
            this.layoutControlItem24 = new
                DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new
                DevExpress.XtraLayout.LayoutControlItem();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new
                DevExpress.XtraLayout.LayoutControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStartService = new DevExpress.XtraEditors.SimpleButton();
            this.btnStopService = new DevExpress.XtraEditors.SimpleButton();
            this.tbCtrMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtrTabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbIPConnType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barHelp = new DevExpress.XtraBars.BarSubItem();
            this.barMnuAbout = new DevExpress.XtraBars.BarButtonItem();
            this.spDBPort = new DevExpress.XtraEditors.SpinEdit();
            this.txtDBIP = new DevExpress.XtraEditors.TextEdit();
            this.txtIP = new DevExpress.XtraEditors.TextEdit();
            this.rdoTransmissionType = new DevExpress.XtraEditors.RadioGroup();
            this.cmbOutputFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtScanInterval = new DevExpress.XtraEditors.TextEdit();
            this.txtStartDelay = new DevExpress.XtraEditors.TextEdit();
            this.cmbCOMPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBaudRate = new DevExpress.XtraEditors.TextEdit();
            this.txtDataBit = new DevExpress.XtraEditors.TextEdit();
            this.txtAckChar = new DevExpress.XtraEditors.TextEdit();
            this.txtAckDelay = new DevExpress.XtraEditors.TextEdit();
            this.txtHeartBeat = new DevExpress.XtraEditors.TextEdit();
            this.cmbAccountLength = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.cmbStopBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbParity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spPort = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup2 = new
                DevExpress.XtraLayout.LayoutControlGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblCOMPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblBaudRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblDBIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblDataBit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblScanInterval =new DevExpress.XtraLayout.LayoutControlItem();
            this.lblStartDelay = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAckDelay = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAckChar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblHeartBeat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblFormatOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAccountLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDBPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblIPConnType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblParity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblStopBits = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtrTabEmail = new DevExpress.XtraTab.XtraTabPage();
            this.lytEmail = new DevExpress.XtraLayout.LayoutControl();
            this.lblSMTPTest = new DevExpress.XtraEditors.LabelControl();
            this.btnEmailTest = new DevExpress.XtraEditors.SimpleButton();
            this.txtEmailPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtEmailUser = new DevExpress.XtraEditors.TextEdit();
            this.chkSMTPAuth = new DevExpress.XtraEditors.CheckEdit();
            this.chkSSL = new DevExpress.XtraEditors.CheckEdit();
            this.txtSMTPPort = new DevExpress.XtraEditors.TextEdit();
            this.txtReplyAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtSMTPServer = new DevExpress.XtraEditors.TextEdit();
            this.chkEmailEnable = new DevExpress.XtraEditors.CheckEdit();
            this.lytCtrEmail = new
                DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new
                DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new
                DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new
                DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabAdmin = new DevExpress.XtraTab.XtraTabPage();
            this.lytAdmin = new DevExpress.XtraLayout.LayoutControl();
            this.chkStart = new DevExpress.XtraEditors.CheckEdit();
            this.chkStopped = new DevExpress.XtraEditors.CheckEdit();
            this.chkSendSystemError = new DevExpress.XtraEditors.CheckEdit();
            this.chkSendParsingError = new
                DevExpress.XtraEditors.CheckEdit();
            this.txtToAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new
                DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new
                DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new
                DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabFilters = new DevExpress.XtraTab.XtraTabPage();
            this.lytFilters = new DevExpress.XtraLayout.LayoutControl();
            this.txtAlarmListFilters = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountFilters = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new
                DevExpress.XtraLayout.LayoutControlGroup();
            this.lblAlarmListFilters = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAccountFilters = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkBtnLock = new DevExpress.XtraEditors.CheckButton();
            this.lytCtrBase = new
                DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new
                DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new
                DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new
                DevExpress.XtraLayout.LayoutControlItem();
            this.chkSendFilterError = new
                DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)
                (this.tbCtrMain)).BeginInit();
            this.tbCtrMain.SuspendLayout();
            this.xtrTabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbIPConnType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.spDBPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtDBIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.rdoTransmissionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbOutputFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtScanInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtStartDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbCOMPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtBaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtDataBit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtAckChar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtAckDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtHeartBeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbAccountLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbStopBits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbParity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.spPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblCOMPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblBaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblDBIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblDataBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblScanInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblStartDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblAckDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblAckChar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblHeartBeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblFormatOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblAccountLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtDBPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblIPConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblParity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblStopBits)).BeginInit();
            this.xtrTabEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)
                (this.lytEmail)).BeginInit();
            this.lytEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtEmailPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtEmailUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkSMTPAuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtSMTPPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtReplyAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtSMTPServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkEmailEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lytCtrEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem5)).BeginInit();
            this.xtraTabAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)
                (this.lytAdmin)).BeginInit();
            this.lytAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkStopped.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkSendSystemError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkSendParsingError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtToAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem32)).BeginInit();
            this.xtraTabFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)
                (this.lytFilters)).BeginInit();
            this.lytFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtAlarmListFilters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtAccountFilters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblAlarmListFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblAccountFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lytCtrBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkSendFilterError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            //
            // splashScreenManager1
            //
            this.splashScreenManager1.ClosingDelay = 500;
            //
            // layoutControlItem24
            //
            this.layoutControlItem24.Location = new
                System.Drawing.Point(0, 204);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new
                System.Drawing.Size(246, 61);
            this.layoutControlItem24.TextSize = new
                System.Drawing.Size(50, 20);
            //
            // layoutControlItem29
            //
            this.layoutControlItem29.Location = new
                System.Drawing.Point(0, 405);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new
                System.Drawing.Size(1, 26);
            this.layoutControlItem29.TextSize = new
                System.Drawing.Size(50, 20);
            //
            // btnUpdate
            //
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.StyleController = this.layoutControl1;
            this.btnUpdate.Click += new
                System.EventHandler(this.btnUpdate_Click);
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.btnExit);
            this.layoutControl1.Controls.Add(this.btnStartService);
            this.layoutControl1.Controls.Add(this.btnStopService);
            this.layoutControl1.Controls.Add(this.tbCtrMain);
            this.layoutControl1.Controls.Add(this.chkBtnLock);
            this.layoutControl1.Controls.Add(this.btnUpdate);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lytCtrBase;
            //
            // btnExit
            //
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.StyleController = this.layoutControl1;
            this.btnExit.Click += new
                System.EventHandler(this.btnExit_Click);
            //
            // btnStartService
            //
            resources.ApplyResources(this.btnStartService, "btnStartService");
            this.btnStartService.Name = "btnStartService";
            this.btnStartService.StyleController = this.layoutControl1;
            this.btnStartService.Click += new
                System.EventHandler(this.btnStartService_Click);
            //
            // btnStopService
            //
            resources.ApplyResources(this.btnStopService, "btnStopService");
            this.btnStopService.Name = "btnStopService";
            this.btnStopService.StyleController = this.layoutControl1;
            this.btnStopService.Click += new
                System.EventHandler(this.btnStopService_Click);
            //
            // tbCtrMain
            //
            resources.ApplyResources(this.tbCtrMain, "tbCtrMain");
            this.tbCtrMain.Name = "tbCtrMain";
            this.tbCtrMain.SelectedTabPage = this.xtrTabGeneral;
            this.tbCtrMain.TabPages.AddRange(new
                DevExpress.XtraTab.XtraTabPage[] {
                this.xtrTabGeneral, this.xtrTabEmail, this.xtraTabAdmin,
                    this.xtraTabFilters});
            //
            // xtrTabGeneral
            //
            this.xtrTabGeneral.Controls.Add(this.layoutControl2);
            this.xtrTabGeneral.Name = "xtrTabGeneral";
            resources.ApplyResources(this.xtrTabGeneral, "xtrTabGeneral");
            //
            // layoutControl2
            //
            this.layoutControl2.Controls.Add(this.cmbIPConnType);
            this.layoutControl2.Controls.Add(this.spDBPort);
            this.layoutControl2.Controls.Add(this.txtDBIP);
            this.layoutControl2.Controls.Add(this.txtIP);
            this.layoutControl2.Controls.Add(this.rdoTransmissionType);
            this.layoutControl2.Controls.Add(this.cmbOutputFormat);
            this.layoutControl2.Controls.Add(this.txtScanInterval);
            this.layoutControl2.Controls.Add(this.txtStartDelay);
            this.layoutControl2.Controls.Add(this.cmbCOMPort);
            this.layoutControl2.Controls.Add(this.txtBaudRate);
            this.layoutControl2.Controls.Add(this.txtDataBit);
            this.layoutControl2.Controls.Add(this.txtAckChar);
            this.layoutControl2.Controls.Add(this.txtAckDelay);
            this.layoutControl2.Controls.Add(this.txtHeartBeat);
            this.layoutControl2.Controls.Add(this.cmbAccountLength);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.cmbStopBits);
            this.layoutControl2.Controls.Add(this.cmbParity);
            this.layoutControl2.Controls.Add(this.spPort);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.
                DesignTimeCustomizationFormPositionAndSize = new
                System.Drawing.Rectangle(478, 118, 367, 498);
            this.layoutControl2.Root = this.layoutControlGroup2;
            //
            // cmbIPConnType
            //
            resources.ApplyResources(this.cmbIPConnType, "cmbIPConnType");
            this.cmbIPConnType.MenuManager = this.barManager1;
            this.cmbIPConnType.Name = "cmbIPConnType";
            this.cmbIPConnType.Properties.Buttons.AddRange(new
                DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)
                resources.GetObject("cmbIPConnType.Properties.Buttons"))});
            this.cmbIPConnType.Properties.Items.AddRange(new
                object[] {
                resources.GetString("cmbIPConnType.Properties.Items"),
                resources.GetString("cmbIPConnType.Properties.Items1")});
            this.cmbIPConnType.StyleController = this.layoutControl2;
            //
            // barManager1
            //
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new
                DevExpress.XtraBars.BarItem[] {
                this.barHelp, this.barMnuAbout});
            this.barManager1.MaxItemId = 2;
            //
            // barDockControlTop
            //
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            //
            //barDockControlBottom
            //
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            //
            // barDockControlLeft
            //
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            //
            // barDockControlRight
            //
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            //
            // barHelp
            //
            resources.ApplyResources(this.barHelp, "barHelp");
            this.barHelp.Id = 0;
            this.barHelp.LinksPersistInfo.AddRange(new
                DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barMnuAbout)});
            this.barHelp.Name = "barHelp";
            //
            // barMnuAbout
            //
            resources.ApplyResources(this.barMnuAbout, "barMnuAbout");
            this.barMnuAbout.Id = 1;
            this.barMnuAbout.Name = "barMnuAbout";
            //
            // spDBPort
            //
            resources.ApplyResources(this.spDBPort, "spDBPort");
            this.spDBPort.MenuManager = this.barManager1;
            this.spDBPort.Name = "spDBPort";
            this.spDBPort.Properties.Buttons.AddRange(new
                DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)
                resources.GetObject("spDBPort.Properties.Buttons"))});
            this.spDBPort.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.spDBPort.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.spDBPort.Properties.Mask.EditMask =
                resources.GetString("spDBPort.Properties.Mask.EditMask");
            this.spDBPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spDBPort.Properties.Mask.MaskType")));
            this.spDBPort.Properties.MaxValue = new
                decimal(new int[] {65535, 0, 0, 0});
            this.spDBPort.Properties.MinValue = new
                decimal(new int[] {1, 0, 0, 0});
            this.spDBPort.StyleController = this.layoutControl2;
            //
            // txtDBIP
            //
            resources.ApplyResources(this.txtDBIP, "txtDBIP");
            this.txtDBIP.MenuManager = this.barManager1;
            this.txtDBIP.Name = "txtDBIP";
            this.txtDBIP.StyleController = this.layoutControl2;
            //
            // txtIP
            //
            resources.ApplyResources(this.txtIP, "txtIP");
            this.txtIP.MenuManager = this.barManager1;
            this.txtIP.Name = "txtIP";
            this.txtIP.StyleController = this.layoutControl2;
            //
            // rdoTransmissionType
            //
            resources.ApplyResources(this.rdoTransmissionType, "rdoTransmissionType");
            this.rdoTransmissionType.MenuManager = this.barManager1;
            this.rdoTransmissionType.Name = "rdoTransmissionType";
            this.rdoTransmissionType.Properties.Items.AddRange(new
                DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem
                (resources.GetObject("rdoTransmissionType.Properties.Items"),
                resources.GetString("rdoTransmissionType.Properties.Items1")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem
                (resources.GetObject("rdoTransmissionType.Properties.Items2"),
                resources.GetString("rdoTransmissionType.Properties.Items3"))});
            this.rdoTransmissionType.StyleController = this.layoutControl2;
            this.rdoTransmissionType.SelectedIndexChanged += new
                System.EventHandler(this.rdoTransmissionType_SelectedIndexChanged);
            //
            // cmbOutputFormat
            //
            resources.ApplyResources(this.cmbOutputFormat, "cmbOutputFormat");
            this.cmbOutputFormat.Name = "cmbOutputFormat";
            this.cmbOutputFormat.Properties.Buttons.AddRange(new
                DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)
                resources.GetObject("cmbOutputFormat.Properties.Buttons"))});
            this.cmbOutputFormat.Properties.Items.AddRange(new
                object[] {
                resources.GetString("cmbOutputFormat.Properties.Items"),
                resources.GetString("cmbOutputFormat.Properties.Items1")});
            this.cmbOutputFormat.StyleController = this.layoutControl2;
            this.cmbOutputFormat.SelectedIndexChanged += new
                System.EventHandler(this.cmbOutputFormat_SelectedIndexChanged);
            //
            // txtScanInterval
            //
            resources.ApplyResources(this.txtScanInterval, "txtScanInterval");
            this.txtScanInterval.Name = "txtScanInterval";
            this.txtScanInterval.Properties.Mask.EditMask =
                resources.GetString("txtScanInterval.Properties.Mask.EditMask");
            this.txtScanInterval.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtScanInterval.Properties.Mask.MaskType")));
            this.txtScanInterval.Properties.NullText =
                resources.GetString("txtScanInterval.Properties.NullText");
            this.txtScanInterval.StyleController = this.layoutControl2;
            //
            // txtStartDelay
            //
            resources.ApplyResources(this.txtStartDelay, "txtStartDelay");
            this.txtStartDelay.Name = "txtStartDelay";
            this.txtStartDelay.Properties.Mask.EditMask =
                resources.GetString("txtStartDelay.Properties.Mask.EditMask");
            this.txtStartDelay.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtStartDelay.Properties.Mask.MaskType")));
            this.txtStartDelay.Properties.NullText =
                resources.GetString("txtStartDelay.Properties.NullText");
            this.txtStartDelay.StyleController = this.layoutControl2;
            //
            // cmbCOMPort
            //
            resources.ApplyResources(this.cmbCOMPort, "cmbCOMPort");
            this.cmbCOMPort.Name = "cmbCOMPort";
            this.cmbCOMPort.Properties.Buttons.AddRange(new
                DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)
                resources.GetObject("cmbCOMPort.Properties.Buttons"))});
            this.cmbCOMPort.StyleController = this.layoutControl2;
            //
            // txtBaudRate
            //
            resources.ApplyResources(this.txtBaudRate, "txtBaudRate");
            this.txtBaudRate.Name = "txtBaudRate";
            this.txtBaudRate.Properties.Mask.EditMask =
                resources.GetString("txtBaudRate.Properties.Mask.EditMask");
            this.txtBaudRate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtBaudRate.Properties.Mask.MaskType")));
            this.txtBaudRate.Properties.NullText =
                resources.GetString("txtBaudRate.Properties.NullText");
            this.txtBaudRate.StyleController = this.layoutControl2;
            //
            // txtDataBit
            //
            resources.ApplyResources(this.txtDataBit, "txtDataBit");
            this.txtDataBit.Name = "txtDataBit";
            this.txtDataBit.Properties.NullText =
                resources.GetString("txtDataBit.Properties.NullText");
            this.txtDataBit.StyleController = this.layoutControl2;
            //
            // txtAckChar
            //
            resources.ApplyResources(this.txtAckChar, "txtAckChar");
            this.txtAckChar.Name = "txtAckChar";
            this.txtAckChar.Properties.Mask.EditMask =
                resources.GetString("txtAckChar.Properties.Mask.EditMask");
            this.txtAckChar.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtAckChar.Properties.Mask.MaskType")));
            this.txtAckChar.Properties.MaxLength = 2;
            this.txtAckChar.Properties.NullText =
                resources.GetString("txtAckChar.Properties.NullText");
            this.txtAckChar.StyleController = this.layoutControl2;
            //
            // txtAckDelay
            //
            resources.ApplyResources(this.txtAckDelay, "txtAckDelay");
            this.txtAckDelay.Name = "txtAckDelay";
            this.txtAckDelay.Properties.Mask.EditMask =
                resources.GetString("txtAckDelay.Properties.Mask.EditMask");
            this.txtAckDelay.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtAckDelay.Properties.Mask.MaskType")));
            this.txtAckDelay.Properties.NullText =
                resources.GetString("txtAckDelay.Properties.NullText");
            this.txtAckDelay.StyleController = this.layoutControl2;
            //
            // txtHeartBeat
            //
            resources.ApplyResources(this.txtHeartBeat, "txtHeartBeat");
            this.txtHeartBeat.Name = "txtHeartBeat";
            this.txtHeartBeat.Properties.Mask.EditMask =
                resources.GetString("txtHeartBeat.Properties.Mask.EditMask");
            this.txtHeartBeat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtHeartBeat.Properties.Mask.MaskType")));
            this.txtHeartBeat.Properties.NullText =
                resources.GetString("txtHeartBeat.Properties.NullText");
            this.txtHeartBeat.StyleController = this.layoutControl2;
            //
            // cmbAccountLength
            //
            resources.ApplyResources(this.cmbAccountLength, "cmbAccountLength");
            this.cmbAccountLength.Name = "cmbAccountLength";
            this.cmbAccountLength.Properties.Buttons.AddRange(new
                DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)
                resources.GetObject("cmbAccountLength.Properties.Buttons"))});
            this.cmbAccountLength.Properties.Items.AddRange(new
                object[] {
                resources.GetString("cmbAccountLength.Properties.Items"),
                resources.GetString("cmbAccountLength.Properties.Items1"),
                resources.GetString("cmbAccountLength.Properties.Items2")});
            this.cmbAccountLength.StyleController = this.layoutControl2;
            //
            // txtID
            //
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.Name = "txtID";
            this.txtID.Properties.Mask.EditMask =
                resources.GetString("txtID.Properties.Mask.EditMask");
            this.txtID.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtID.Properties.Mask.MaskType")));
            this.txtID.Properties.MaxLength = 10;
            this.txtID.Properties.NullText =
                resources.GetString("txtID.Properties.NullText");
            this.txtID.StyleController = this.layoutControl2;
            //
            // cmbStopBits
            //
            resources.ApplyResources(this.cmbStopBits, "cmbStopBits");
            this.cmbStopBits.Name = "cmbStopBits";
            this.cmbStopBits.Properties.Buttons.AddRange(new
                DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)
                resources.GetObject("cmbStopBits.Properties.Buttons"))});
            this.cmbStopBits.StyleController = this.layoutControl2;
            //
            // cmbParity
            //
            resources.ApplyResources(this.cmbParity, "cmbParity");
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Properties.Buttons.AddRange(new
                DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)
                resources.GetObject("cmbParity.Properties.Buttons"))});
            this.cmbParity.StyleController = this.layoutControl2;
            //
            // spPort
            //
            resources.ApplyResources(this.spPort, "spPort");
            this.spPort.MenuManager = this.barManager1;
            this.spPort.Name = "spPort";
            this.spPort.Properties.Buttons.AddRange(new
                DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)
                resources.GetObject("spPort.Properties.Buttons"))});
            this.spPort.Properties.EditValueChangedFiringMode =
                DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spPort.Properties.Mask.EditMask =
                resources.GetString("spPort.Properties.Mask.EditMask");
            this.spPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spPort.Properties.Mask.MaskType")));
            this.spPort.Properties.MaxValue = new
                decimal(new int[] {65535, 0, 0, 0});
            this.spPort.Properties.MinValue = new
                decimal(new int[] {1, 0, 0, 0});
            this.spPort.StyleController = this.layoutControl2;
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.EnableIndentsWithoutBorders =
                DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new
                DevExpress.XtraLayout.BaseLayoutItem[] {
                this.Root});
            this.layoutControlGroup2.Location = new
                System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new
                System.Drawing.Size(428, 384);
            this.layoutControlGroup2.TextVisible = false;
            //
            // Root
            //
            resources.ApplyResources(this.Root, "Root");
            this.Root.EnableIndentsWithoutBorders =
                DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new
                DevExpress.XtraLayout.BaseLayoutItem[] {
                this.lblCOMPort, this.lblBaudRate, this.layoutControlItem5,
                    this.lblDBIP, this.lblID,
                this.lblIP, this.lblPort, this.lblDataBit, this.lblScanInterval,
                    this.txtDBPort, this.lblIPConnType,
                this.lblParity, this.lblStopBits, this.lblStartDelay, this.lblAckDelay,
                    this.lblAckChar, this.lblHeartBeat, this.lblFormatOutput,
                this.lblAccountLength});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "item0";
            this.Root.Size = new System.Drawing.Size(408, 364);
            this.Root.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.TextVisible = false;
            //
            // lblCOMPort
            //
            this.lblCOMPort.Control = this.cmbCOMPort;
            resources.ApplyResources(this.lblCOMPort, "lblCOMPort");
            this.lblCOMPort.Location = new System.Drawing.Point(0, 224);
            this.lblCOMPort.Name = "lblCOMPort";
            this.lblCOMPort.Size = new System.Drawing.Size(193, 24);
            this.lblCOMPort.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblBaudRate
            //
            this.lblBaudRate.Control = this.txtBaudRate;
            resources.ApplyResources(this.lblBaudRate, "lblBaudRate");
            this.lblBaudRate.Location = new System.Drawing.Point(0, 248);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(193, 24);
            this.lblBaudRate.TextSize = new System.Drawing.Size(88, 13);
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.rdoTransmissionType;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(54, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(388, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            //
            // lblDBIP
            //
            this.lblDBIP.Control = this.txtDBIP;
            this.lblDBIP.Location = new System.Drawing.Point(0, 0);
            this.lblDBIP.Name = "lblDBIP";
            this.lblDBIP.Size = new System.Drawing.Size(195, 24);
            resources.ApplyResources(this.lblDBIP, "lblDBIP");
            this.lblDBIP.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblID
            //
            this.lblID.Control = this.txtID;
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Location = new System.Drawing.Point(195, 0);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(193, 24);
            this.lblID.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblIP
            //
            this.lblIP.Control = this.txtIP;
            this.lblIP.Location = new System.Drawing.Point(193, 224);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(195, 24);
            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblPort
            //
            this.lblPort.Control = this.spPort;
            this.lblPort.Location = new System.Drawing.Point(193, 248);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(195, 24);
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblDataBit
            //
            this.lblDataBit.Control = this.txtDataBit;
            resources.ApplyResources(this.lblDataBit, "lblDataBit");
            this.lblDataBit.Location = new System.Drawing.Point(0, 272);
            this.lblDataBit.Name = "lblDataBit";
            this.lblDataBit.Size = new System.Drawing.Size(193, 24);
            this.lblDataBit.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblScanInterval
            //
            this.lblScanInterval.Control = this.txtScanInterval;
            resources.ApplyResources(this.lblScanInterval, "lblScanInterval");
            this.lblScanInterval.Location = new System.Drawing.Point(195, 24);
            this.lblScanInterval.Name = "lblScanInterval";
            this.lblScanInterval.Size = new System.Drawing.Size(193, 24);
            this.lblScanInterval.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblStartDelay
            //
            this.lblStartDelay.Control = this.txtStartDelay;
            resources.ApplyResources(this.lblStartDelay, "lblStartDelay");
            this.lblStartDelay.Location = new System.Drawing.Point(195, 48);
            this.lblStartDelay.Name = "lblStartDelay";
            this.lblStartDelay.Size = new System.Drawing.Size(193, 24);
            this.lblStartDelay.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblAckDelay
            //
            this.lblAckDelay.Control = this.txtAckDelay;
            resources.ApplyResources(this.lblAckDelay, "lblAckDelay");
            this.lblAckDelay.Location = new System.Drawing.Point(195, 72);
            this.lblAckDelay.Name = "lblAckDelay";
            this.lblAckDelay.Size = new System.Drawing.Size(193, 24);
            this.lblAckDelay.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblAckChar
            //
            this.lblAckChar.Control = this.txtAckChar;
            resources.ApplyResources(this.lblAckChar, "lblAckChar");
            this.lblAckChar.Location = new System.Drawing.Point(195, 96);
            this.lblAckChar.Name = "lblAckChar";
            this.lblAckChar.Size = new System.Drawing.Size(193, 24);
            this.lblAckChar.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblHeartBeat
            //
            this.lblHeartBeat.Control = this.txtHeartBeat;
            resources.ApplyResources(this.lblHeartBeat, "lblHeartBeat");
            this.lblHeartBeat.Location = new System.Drawing.Point(195, 120);
            this.lblHeartBeat.Name = "lblHeartBeat";
            this.lblHeartBeat.Size = new System.Drawing.Size(193, 24);
            this.lblHeartBeat.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblFormatOutput
            //
            this.lblFormatOutput.Control = this.cmbOutputFormat;
            this.lblFormatOutput.Location = new System.Drawing.Point(195, 144);
            this.lblFormatOutput.Name = "lblFormatOutput";
            this.lblFormatOutput.Size = new System.Drawing.Size(193, 24);
            resources.ApplyResources(this.lblFormatOutput, "lblFormatOutput");
            this.lblFormatOutput.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblAccountLength
            //
            this.lblAccountLength.Control = this.cmbAccountLength;
            resources.ApplyResources(this.lblAccountLength, "lblAccountLength");
            this.lblAccountLength.Location = new System.Drawing.Point(195, 168);
            this.lblAccountLength.Name = "lblAccountLength";
            this.lblAccountLength.Size = new System.Drawing.Size(193, 24);
            this.lblAccountLength.TextSize = new System.Drawing.Size(88, 13);
            //
            // txtDBPort
            //
            this.txtDBPort.Control = this.spDBPort;
            this.txtDBPort.Location = new System.Drawing.Point(0, 24);
            this.txtDBPort.Name = "txtDBPort";
            this.txtDBPort.Size = new System.Drawing.Size(195, 168);
            resources.ApplyResources(this.txtDBPort, "txtDBPort");
            this.txtDBPort.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblIPConnType
            //
            this.lblIPConnType.Control = this.cmbIPConnType;
            this.lblIPConnType.Location = new System.Drawing.Point(193, 272);
            this.lblIPConnType.Name = "lblIPConnType";
            this.lblIPConnType.Size = new System.Drawing.Size(195, 72);
            resources.ApplyResources(this.lblIPConnType, "lblIPConnType");
            this.lblIPConnType.TextSize = new System.Drawing.Size(88, 13);
            //
            // lblParity
            //
            this.lblParity.Control = this.cmbParity;
            resources.ApplyResources(this.lblParity, "lblParity");
            this.lblParity.Location = new System.Drawing.Point(0, 296);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(193, 24);
            this.lblParity.TextSize = new System.Drawing.Size(88, 13);
            //
            //lblStopBits
            //
            this.lblStopBits.Control = this.cmbStopBits;
            resources.ApplyResources(this.lblStopBits, "lblStopBits");
            this.lblStopBits.Location = new System.Drawing.Point(0, 320);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(193, 24);
            this.lblStopBits.TextSize = new System.Drawing.Size(88, 13);
            //
            // xtrTabEmail
            //
            this.xtrTabEmail.Controls.Add(this.lytEmail);
            this.xtrTabEmail.Name = "xtrTabEmail";
            resources.ApplyResources(this.xtrTabEmail, "xtrTabEmail");
            //
            // lytEmail
            //
            this.lytEmail.Controls.Add(this.lblSMTPTest);
            this.lytEmail.Controls.Add(this.btnEmailTest);
            this.lytEmail.Controls.Add(this.txtEmailPassword);
            this.lytEmail.Controls.Add(this.txtEmailUser);
            this.lytEmail.Controls.Add(this.chkSMTPAuth);
            this.lytEmail.Controls.Add(this.chkSSL);
            this.lytEmail.Controls.Add(this.txtSMTPPort);
            this.lytEmail.Controls.Add(this.txtReplyAddress);
            this.lytEmail.Controls.Add(this.txtSMTPServer);
            this.lytEmail.Controls.Add(this.chkEmailEnable);
            resources.ApplyResources(this.lytEmail, "lytEmail");
            this.lytEmail.Name = "lytEmail";
            this.lytEmail.Root = this.lytCtrEmail;
            //
            // lblSMTPTest
            //
            this.lblSMTPTest.Appearance.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.lblSMTPTest.Appearance.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblSMTPTest, "lblSMTPTest");
            this.lblSMTPTest.Name = "lblSMTPTest";
            this.lblSMTPTest.StyleController = this.lytEmail;
            //
            // btnEmailTest
            //
            resources.ApplyResources(this.btnEmailTest, "btnEmailTest");
            this.btnEmailTest.Name = "btnEmailTest";
            this.btnEmailTest.StyleController = this.lytEmail;
            this.btnEmailTest.Click += new
                System.EventHandler(this.btnEmailTest_Click);
            //
            // txtEmailPassword
            //
            resources.ApplyResources(this.txtEmailPassword, "txtEmailPassword");
            this.txtEmailPassword.Name = "txtEmailPassword";
            this.txtEmailPassword.Properties.PasswordChar = '*';
            this.txtEmailPassword.StyleController = this.lytEmail;
            //
            // txtEmailUser
            //
            resources.ApplyResources(this.txtEmailUser, "txtEmailUser");
            this.txtEmailUser.Name = "txtEmailUser";
            this.txtEmailUser.StyleController = this.lytEmail;
            //
            // chkSMTPAuth
            //
            resources.ApplyResources(this.chkSMTPAuth, "chkSMTPAuth");
            this.chkSMTPAuth.Name = "chkSMTPAuth";
            this.chkSMTPAuth.Properties.Caption =
                resources.GetString("chkSMTPAuth.Properties.Caption");
            this.chkSMTPAuth.StyleController = this.lytEmail;
            //
            // chkSSL
            //
            resources.ApplyResources(this.chkSSL, "chkSSL");
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Properties.Caption =
                resources.GetString("chkSSL.Properties.Caption");
            this.chkSSL.StyleController = this.lytEmail;
            //
            // txtSMTPPort
            //
            resources.ApplyResources(this.txtSMTPPort, "txtSMTPPort");
            this.txtSMTPPort.Name = "txtSMTPPort";
            this.txtSMTPPort.Properties.Mask.EditMask =
                resources.GetString("txtSMTPPort.Properties.Mask.EditMask");
            this.txtSMTPPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSMTPPort.Properties.Mask.MaskType")));
            this.txtSMTPPort.StyleController = this.lytEmail;
            //
            // txtReplyAddress
            //
            resources.ApplyResources(this.txtReplyAddress, "txtReplyAddress");
            this.txtReplyAddress.Name = "txtReplyAddress";
            this.txtReplyAddress.StyleController = this.lytEmail;
            //
            // txtSMTPServer
            //
            resources.ApplyResources(this.txtSMTPServer, "txtSMTPServer");
            this.txtSMTPServer.Name = "txtSMTPServer";
            this.txtSMTPServer.StyleController = this.lytEmail;
            //
            // chkEmailEnable
            //
            resources.ApplyResources(this.chkEmailEnable, "chkEmailEnable");
            this.chkEmailEnable.Name = "chkEmailEnable";
            this.chkEmailEnable.Properties.Caption =
                resources.GetString("chkEmailEnable.Properties.Caption");
            this.chkEmailEnable.StyleController = this.lytEmail;
            //
            // lytCtrEmail
            //
            this.lytCtrEmail.EnableIndentsWithoutBorders =
                DevExpress.Utils.DefaultBoolean.True;
            this.lytCtrEmail.GroupBordersVisible = false;
            this.lytCtrEmail.Items.AddRange(new
                DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem16, this.layoutControlItem17, this.layoutControlItem18,
                    this.layoutControlItem19, this.layoutControlItem20,
                this.layoutControlItem21, this.layoutControlItem22, this.layoutControlItem23,
                    this.emptySpaceItem2, this.layoutControlItem25,
                this.emptySpaceItem3, this.emptySpaceItem5});
            this.lytCtrEmail.Location = new
                System.Drawing.Point(0, 0);
            this.lytCtrEmail.Name = "Root";
            this.lytCtrEmail.Size = new
                System.Drawing.Size(428, 384);
            this.lytCtrEmail.TextVisible = false;
            //
            // layoutControlItem16
            //
            this.layoutControlItem16.Control = this.chkEmailEnable;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem15";
            this.layoutControlItem16.Size = new System.Drawing.Size(408, 23);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            //
            // layoutControlItem17
            //
            this.layoutControlItem17.Control = this.txtSMTPServer;
            this.layoutControlItem17.Location = new
                System.Drawing.Point(0, 23);
            this.layoutControlItem17.Name = "layoutControlItem16";
            this.layoutControlItem17.Size = new
                System.Drawing.Size(408, 24);
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.TextSize = new
                System.Drawing.Size(81, 13);
            //
            // layoutControlItem18
            //
            this.layoutControlItem18.Control = this.txtReplyAddress;
            this.layoutControlItem18.Location = new
                System.Drawing.Point(0, 47);
            this.layoutControlItem18.Name = "layoutControlItem17";
            this.layoutControlItem18.Size = new
                System.Drawing.Size(408, 24);
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.TextSize = new
                System.Drawing.Size(81, 13);
            //
            // layoutControlItem19
            //
            this.layoutControlItem19.Control = this.txtSMTPPort;
            this.layoutControlItem19.Location = new
                System.Drawing.Point(0, 71);
            this.layoutControlItem19.Name = "layoutControlItem18";
            this.layoutControlItem19.Size = new
                System.Drawing.Size(280, 24);
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.TextSize = new
                System.Drawing.Size(81, 13);
            //
            // layoutControlItem20
            //
            this.layoutControlItem20.Control = this.chkSSL;
            this.layoutControlItem20.Location = new
                System.Drawing.Point(280, 71);
            this.layoutControlItem20.Name = "layoutControlItem19";
            this.layoutControlItem20.Size = new
                System.Drawing.Size(128, 24);
            this.layoutControlItem20.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            //
            // layoutControlItem21
            //
            this.layoutControlItem21.Control = this.chkSMTPAuth;
            this.layoutControlItem21.Location = new
                System.Drawing.Point(0, 118);
            this.layoutControlItem21.Name = "layoutControlItem20";
            this.layoutControlItem21.Size = new
                System.Drawing.Size(408, 23);
            this.layoutControlItem21.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            //
            // layoutControlItem22
            //
            this.layoutControlItem22.Control = this.txtEmailUser;
            this.layoutControlItem22.Location = new
                System.Drawing.Point(0, 141);
            this.layoutControlItem22.Name = "layoutControlItem21";
            this.layoutControlItem22.Size = new
                System.Drawing.Size(408, 24);
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.TextSize = new
                System.Drawing.Size(81, 13);
            //
            // layoutControlItem23
            //
            this.layoutControlItem23.Control = this.txtEmailPassword;
            this.layoutControlItem23.Location = new
                System.Drawing.Point(0, 165);
            this.layoutControlItem23.Name = "layoutControlItem22";
            this.layoutControlItem23.Size = new
                System.Drawing.Size(408, 24);
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.TextSize = new
                System.Drawing.Size(81, 13);
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new
                System.Drawing.Point(0, 95);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new
                System.Drawing.Size(408, 23);
            this.emptySpaceItem2.TextSize = new
                System.Drawing.Size(0, 0);
            //
            // layoutControlItem25
            //
            this.layoutControlItem25.Control = this.btnEmailTest;
            this.layoutControlItem25.Location = new
                System.Drawing.Point(251, 338);
            this.layoutControlItem25.Name = "layoutControlItem23";
            this.layoutControlItem25.Size = new
                System.Drawing.Size(157, 26);
            this.layoutControlItem25.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            //
            // emptySpaceItem3
            //
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new
                System.Drawing.Point(0, 338);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new
                System.Drawing.Size(251, 26);
            this.emptySpaceItem3.TextSize = new
                System.Drawing.Size(0, 0);
            //
            // emptySpaceItem5
            //
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new
                System.Drawing.Point(0, 189);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new
                System.Drawing.Size(408, 149);
            this.emptySpaceItem5.TextSize = new
                System.Drawing.Size(0, 0);
            //
            // xtraTabAdmin
            //
            this.xtraTabAdmin.Controls.Add(this.lytAdmin);
            this.xtraTabAdmin.Name = "xtraTabAdmin";
            resources.ApplyResources(this.xtraTabAdmin, "xtraTabAdmin");
            //
            // lytAdmin
            //
            this.lytAdmin.Controls.Add(this.chkStart);
            this.lytAdmin.Controls.Add(this.chkStopped);
            this.lytAdmin.Controls.Add(this.chkSendSystemError);
            this.lytAdmin.Controls.Add(this.chkSendParsingError);
            this.lytAdmin.Controls.Add(this.txtToAddress);
            this.lytAdmin.Controls.Add(this.chkSendFilterError);
            resources.ApplyResources(this.lytAdmin, "lytAdmin");
            this.lytAdmin.Name = "lytAdmin";
            this.lytAdmin.Root = this.layoutControlGroup1;
            //
            // chkStart
            //
            resources.ApplyResources(this.chkStart, "chkStart");
            this.chkStart.Name = "chkStart";
            this.chkStart.Properties.Caption =
                resources.GetString("chkStart.Properties.Caption");
            this.chkStart.StyleController = this.lytAdmin;
            //
            // chkStopped
            //
            resources.ApplyResources(this.chkStopped, "chkStopped");
            this.chkStopped.Name = "chkStopped";
            this.chkStopped.Properties.Caption =
                resources.GetString("chkStopped.Properties.Caption");
            this.chkStopped.StyleController = this.lytAdmin;
            //
            // chkSendSystemError
            //
            resources.ApplyResources(this.chkSendSystemError, "chkSendSystemError");
            this.chkSendSystemError.Name = "chkSendSystemError";
            this.chkSendSystemError.Properties.Caption =
                resources.GetString("chkSendSystemError.Properties.Caption");
            this.chkSendSystemError.StyleController = this.lytAdmin;
            //
            // chkSendParsingError
            //
            resources.ApplyResources(this.chkSendParsingError, "chkSendParsingError");
            this.chkSendParsingError.Name = "chkSendParsingError";
            this.chkSendParsingError.Properties.Caption =
                resources.GetString("chkSendParsingError.Properties.Caption");
            this.chkSendParsingError.StyleController = this.lytAdmin;
            //
            // txtToAddress
            //
            resources.ApplyResources(this.txtToAddress, "txtToAddress");
            this.txtToAddress.Name = "txtToAddress";
            this.txtToAddress.StyleController = this.lytAdmin;
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.EnableIndentsWithoutBorders =
                DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new
                DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem26, this.layoutControlItem27, this.layoutControlItem28,
                    this.emptySpaceItem4, this.emptySpaceItem6,
                this.layoutControlItem31, this.layoutControlItem32, this.layoutControlItem6});
            this.layoutControlGroup1.Location = new
                System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new
                System.Drawing.Size(428, 384);
            this.layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem26
            //
            this.layoutControlItem26.Control = this.txtToAddress;
            this.layoutControlItem26.Location = new
                System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new
                System.Drawing.Size(408, 24);
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.TextSize = new
                System.Drawing.Size(76, 13);
            //
            // layoutControlItem27
            //
            this.layoutControlItem27.Control = this.chkSendParsingError;
            this.layoutControlItem27.Location = new
                System.Drawing.Point(0, 101);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new
                System.Drawing.Size(408, 23);
            this.layoutControlItem27.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            //
            // layoutControlItem28
            //
            this.layoutControlItem28.Control = this.chkSendSystemError;
            this.layoutControlItem28.Location = new
                System.Drawing.Point(0, 124);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new
                System.Drawing.Size(408, 23);
            this.layoutControlItem28.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            //
            // emptySpaceItem4
            //
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new
                System.Drawing.Point(0, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new
                System.Drawing.Size(408, 31);
            this.emptySpaceItem4.TextSize = new
                System.Drawing.Size(0, 0);
            //
            // emptySpaceItem6
            //
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new
                System.Drawing.Point(0, 147);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new
                System.Drawing.Size(408, 217);
            this.emptySpaceItem6.TextSize = new
                System.Drawing.Size(0, 0);
            //
            // layoutControlItem31
            //
            this.layoutControlItem31.Control = this.chkStopped;
            this.layoutControlItem31.Location = new
                System.Drawing.Point(0, 78);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new
                System.Drawing.Size(408, 23);
            this.layoutControlItem31.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            //
            // layoutControlItem32
            //
            this.layoutControlItem32.Control = this.chkStart;
            this.layoutControlItem32.Location = new
                System.Drawing.Point(0, 55);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new
                System.Drawing.Size(408, 23);
            this.layoutControlItem32.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            //
            // xtraTabFilters
            //
            this.xtraTabFilters.Controls.Add(this.lytFilters);
            this.xtraTabFilters.Name = "xtraTabFilters";
            resources.ApplyResources(this.xtraTabFilters, "xtraTabFilters");
            //
            // lytFilters
            //
            this.lytFilters.Controls.Add(this.txtAlarmListFilters);
            this.lytFilters.Controls.Add(this.txtAccountFilters);
            resources.ApplyResources(this.lytFilters, "lytFilters");
            this.lytFilters.Name = "lytFilters";
            this.lytFilters.Root = this.layoutControlGroup3;
            //
            // txtAlarmListFilters
            //
            resources.ApplyResources(this.txtAlarmListFilters, "txtAlarmListFilters");
            this.txtAlarmListFilters.Name = "txtAlarmListFilters";
            this.txtAlarmListFilters.StyleController = this.lytFilters;
            //
            // txtAccountFilters
            //
            resources.ApplyResources(this.txtAccountFilters, "txtAccountFilters");
            this.txtAccountFilters.Name = "txtAccountFilters";
            this.txtAccountFilters.StyleController = this.lytFilters;
            //
            // layoutControlGroup3
            //
            this.layoutControlGroup3.EnableIndentsWithoutBorders =
                DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new
                DevExpress.XtraLayout.BaseLayoutItem[] {
                this.lblAlarmListFilters, this.lblAccountFilters});
            this.layoutControlGroup3.Location = new
                System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new
                System.Drawing.Size(428, 384);
            this.layoutControlGroup3.TextVisible = false;
            //
            // lblAlarmListFilters
            //
            this.lblAlarmListFilters.Control = this.txtAlarmListFilters;
            this.lblAlarmListFilters.Location = new System.Drawing.Point(0, 24);
            this.lblAlarmListFilters.Name = "lblAlarmListFilters";
            this.lblAlarmListFilters.Size = new System.Drawing.Size(408, 340);
            resources.ApplyResources(this.lblAlarmListFilters, "lblAlarmListFilters");
            this.lblAlarmListFilters.TextSize = new System.Drawing.Size(46, 13);
            //
            // lblAccountFilters
            //
            this.lblAccountFilters.Control = this.txtAccountFilters;
            this.lblAccountFilters.Location = new System.Drawing.Point(0, 0);
            this.lblAccountFilters.Name = "lblAccountFilters";
            this.lblAccountFilters.Size = new System.Drawing.Size(408, 24);
            resources.ApplyResources(this.lblAccountFilters, "lblAccountFilters");
            this.lblAccountFilters.TextSize = new System.Drawing.Size(46, 13);
            //
            // chkBtnLock
            //
            this.chkBtnLock.AllowFocus = false;
            this.chkBtnLock.Image = global::TORBENIAAdmin.Properties.Resources._lock;
            this.chkBtnLock.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.chkBtnLock, "chkBtnLock");
            this.chkBtnLock.Name = "chkBtnLock";
            this.chkBtnLock.StyleController = this.layoutControl1;
            this.chkBtnLock.CheckedChanged += new
                System.EventHandler(this.chkBtnLock_CheckedChanged);
            //
            // lytCtrBase
            //
            this.lytCtrBase.EnableIndentsWithoutBorders =
                DevExpress.Utils.DefaultBoolean.True;
            this.lytCtrBase.GroupBordersVisible = false;
            this.lytCtrBase.Items.AddRange(new
                DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem13, this.layoutControlItem30, this.emptySpaceItem7,
                    this.emptySpaceItem8, this.layoutControlItem2,
                this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem1});
            this.lytCtrBase.Location = new System.Drawing.Point(0, 0);
            this.lytCtrBase.Name = "Root";
            this.lytCtrBase.Size = new System.Drawing.Size(458, 614);
            this.lytCtrBase.TextVisible = false;
            //
            // layoutControlItem13
            //
            this.layoutControlItem13.Control = this.btnUpdate;
            this.layoutControlItem13.Location = new
                System.Drawing.Point(0, 490);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new
                System.Drawing.Size(438, 26);
            this.layoutControlItem13.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            //
            // layoutControlItem30
            //
            this.layoutControlItem30.Control = this.chkBtnLock;
            this.layoutControlItem30.Location = new
                System.Drawing.Point(168, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new
                System.Drawing.Size(103, 74);
            this.layoutControlItem30.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            //
            // emptySpaceItem7
            //
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new
                System.Drawing.Point(0, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new
                System.Drawing.Size(168, 74);
            this.emptySpaceItem7.TextSize = new
                System.Drawing.Size(0, 0);
            //
            // emptySpaceItem8
            //
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new
                System.Drawing.Point(271, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new
                System.Drawing.Size(167, 74);
            this.emptySpaceItem8.TextSize = new
                System.Drawing.Size(0, 0);
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.btnStopService;
            this.layoutControlItem2.Location = new
                System.Drawing.Point(0, 516);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new
                System.Drawing.Size(438, 26);
            this.layoutControlItem2.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.btnStartService;
            this.layoutControlItem3.Location = new
                System.Drawing.Point(0, 542);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new
                System.Drawing.Size(438, 26);
            this.layoutControlItem3.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.btnExit;
            this.layoutControlItem4.Location = new
                System.Drawing.Point(0, 568);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new
                System.Drawing.Size(438, 26);
            this.layoutControlItem4.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.tbCtrMain;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new
                System.Drawing.Size(438, 416);
            this.layoutControlItem1.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            //
            // chkSendFilterError
            //
            resources.ApplyResources(this.chkSendFilterError, "chkSendFilterError");
            this.chkSendFilterError.MenuManager = this.barManager1;
            this.chkSendFilterError.Name = "chkSendFilterError";
            this.chkSendFilterError.Properties.Caption =
                resources.GetString("chkSendFilterError.Properties.Caption");
            this.chkSendFilterError.StyleController = this.lytAdmin;
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.chkSendFilterError;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(388, 23);
            this.layoutControlItem6.TextSize = new
                System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            //
            // frmTORBENIAAdmin
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTORBENIAAdmin";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTORBENIAAdmin_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)
                (this.tbCtrMain)).EndInit();
            this.tbCtrMain.ResumeLayout(false);
            this.xtrTabGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbIPConnType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.spDBPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtDBIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.rdoTransmissionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbOutputFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtScanInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtStartDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbCOMPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtBaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtDataBit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtAckChar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtAckDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtHeartBeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbAccountLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbStopBits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.cmbParity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.spPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblCOMPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblBaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblDBIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblDataBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblScanInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblStartDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblAckDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblAckChar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblHeartBeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblFormatOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblAccountLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtDBPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblIPConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblParity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblStopBits)).EndInit();
            this.xtrTabEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)
                (this.lytEmail)).EndInit();
            this.lytEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)
                (this.txtEmailPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtEmailUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkSMTPAuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtSMTPPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtReplyAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtSMTPServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkEmailEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lytCtrEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem5)).EndInit();
            this.xtraTabAdmin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)
                (this.lytAdmin)).EndInit();
            this.lytAdmin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)
                (this.chkStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkStopped.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkSendSystemError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkSendParsingError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtToAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem32)).EndInit();
            this.xtraTabFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)
                (this.lytFilters)).EndInit();
            this.lytFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)
                (this.txtAlarmListFilters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.txtAccountFilters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblAlarmListFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lblAccountFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.lytCtrBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.chkSendFilterError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
