/*
 * Drives the main window. A one-second DispatcherTimer recounts on-duty guards and open missions
 * through a fresh UnitOfWork and publishes the counts as strings. Buttons open the guard, vehicle
 * and mission windows, keeping one view of each until its Closed event clears the reference; the
 * guard window opens only while the SessionExists setting is true. On a first run it seeds three
 * default skills when none are stored, and it reports authentication state from an authentication
 * service.
 */
namespace PatrolManagement.Models.ViewModels
{
    using DevExpress.Mvvm;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Timers;
    using System.Windows;
    using System.Windows.Input;
    using PatrolManagement.Models.Authentication;
    using PatrolManagement.Models.Helpers;
    using PatrolManagement.Views;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    using QuariNex;
    using QuariNex.XpoData;
    using QuariNex.XpoData.Elnenix;

    using DevExpress.Xpf.Core;
    using DevExpress.Xpo;

    using PatrolManagement;


    using System.Windows.Threading;

    using PatrolManagement.Properties;

    class MainViewModel : ViewModelBase
    {
        #region Properties

        public Action CloseAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return closeAction; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { closeAction = value; }
        }

        public DevExpress.Mvvm.DelegateCommand ShowSettingsFormCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return showSettingsFormCommand; }
        }

        public DevExpress.Mvvm.DelegateCommand ShowSkillsEditCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return showSkillsEditCommand; }
        }

        /// <summary>
        /// Looked up through GetService by key on every access.
        /// </summary>
        private IDialogService SettingsDialogService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetService<IDialogService>("SettingsView");
            }
        }

        private IDialogService SkillsDialogService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetService<IDialogService>("SettingsView");
            }
        }

        #endregion Properties

        #region Constructors
        /// <summary>
        /// All three skill objects are created in uow before the check but saved only when the
        /// query finds no skills. With 0 stored skills all three are saved; with even 1, none are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void createDefaultSkills()
        {
            xpoGuardSkill skillHtmlJs = new xpoGuardSkill(uow);
            xpoGuardSkill skillCSharp = new xpoGuardSkill(uow);
            xpoGuardSkill skillSystemFingerprint = new xpoGuardSkill(uow);

            List<xpoGuardSkill> existingSkills = new List<xpoGuardSkill>();
            // Runs the query and copies every skill it returns into the list.
            existingSkills.AddRange(new XPQuery<xpoGuardSkill>(uow));

            skillHtmlJs.shortdesc = "HTML, JS";
            skillHtmlJs.fulldesc = "HTML and JavaScript for web applications";
            skillHtmlJs.level = (int)SkillLevel.Intermediate;

            skillCSharp.shortdesc = "C#";
            skillCSharp.fulldesc = "USed for desktop applications and backend";
            skillCSharp.level = (int)SkillLevel.Advance;

            skillSystemFingerprint.shortdesc = "System/Network Fingerprinting";
            skillSystemFingerprint.fulldesc = "Used to understand your system onnections and structure";
            skillSystemFingerprint.level = (int)SkillLevel.Expert;

            if (existingSkills.Count == 0)
            {
                skillHtmlJs.Save();
                skillCSharp.Save();
                skillSystemFingerprint.Save();
                uow.CommitChanges();
            }
        }

         /// <summary>
         /// Nothing here clears the firstTime setting, so seeding is attempted on every start while
         /// it stays true; the empty-skills check keeps it from adding duplicates.
         /// </summary>
         [MethodImpl(MethodImplOptions.NoInlining)]
         public MainViewModel()
         {
            uow = new UnitOfWork();
            uow.ConnectionString = DataAccessLayer.ConnectionString;

            if ( Settings.Default.firstTime == true)
            {
                createDefaultSkills();
            }

            authenticationService = new AuthenticationService();

            CloseAction = null;
            showSettingsFormCommand = new DelegateCommand(OnShowSettingsFormCommandExecute);
            showSkillsEditCommand = new DelegateCommand(OnShowSkillsEditCommandExecute);

            // Ticks every second from construction on, so the counts stay null until the first
            // tick.
            mainTimer = new System.Windows.Threading.DispatcherTimer();
            mainTimer.Interval = new TimeSpan(0, 0, 1);
            mainTimer.Tick += mainTimer_Tick;
            mainTimer.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void mainTimer_Tick(object sender, EventArgs e)
        {
            // Each tick builds a new UnitOfWork and stores it in the public uow field, replacing
            // the previous one, so the counts come from a new session rather than objects loaded
            // earlier.
            uow.Dispose();
            uow = new UnitOfWork();
            uow.ConnectionString = DataAccessLayer.ConnectionString;
            XPCollection<xpoGuard> guardCollection = new XPCollection<xpoGuard>(uow);
            XPCollection<xpoGuardMission> missionCollection = new XPCollection<xpoGuardMission>(uow);

            // Counts become strings; for example, 4 guards with Status OnDuty give "4", and no
            // open missions give "0".
            GuardsCount = guardCollection.Where(g => g.status == (int)GuardStatus.OnDuty).Count().ToString();
            MissionsCount = missionCollection.Where(m => m.status == (int)MissionStatus.Open).Count().ToString();
        }

        #endregion Constructors

         #region authenticationMembers

        // Authentication service
        readonly IAuthenticationService authenticationService;

         /// <summary>Gets and sets the login.</summary>
        public string OperatorNumber
        {
            get { return this.operatorNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.operatorNumber = value;
            }
        }

         /// <summary>Gets whether current user is authenticated.</summary>
         public bool IsAuthenticated
         {
             // Read from CurrentUser on every access, so this and IsNotAuthenticated are always
             // opposites.
             get { return authenticationService.CurrentUser != null; }
         }

         /// <summary>Gets whether current user is not authenticated.</summary>
         public bool IsNotAuthenticated
         {
             get { return authenticationService.CurrentUser == null; }
         }

         /// <summary>Gets and sets the status message.</summary>
         public string ErrorMsg
         {
             get { return this.errorMsg; }
             [MethodImpl(MethodImplOptions.NoInlining)]
             set
             {
                 this.errorMsg = value;
             }
         }

        /// <summary>
        /// Written on every timer tick by mainTimer_Tick.
        /// </summary>
        public string GuardsCount
        {
            get { return this.guardsCount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.guardsCount = value;
                RaisePropertyChanged("GuardsCount");
            }
        }

        public string VehiclesCount
        {
            get { return this.vehiclesCount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.vehiclesCount = value;
            }
        }

        public string MissionsCount
        {
            get { return this.missionsCount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.missionsCount = value;
                RaisePropertyChanged("MissionsCount");
            }
        }

         /// <summary>Gets login command. Logins if login credentials are correct.</summary>
         public DelegateCommand<object> LoginCommand
        {
             [MethodImpl(MethodImplOptions.NoInlining)]
             get { return this.loginCommand; }
        }

         /// <summary>Gets logout command. Logouts if user is alrady authenticated</summary>
         public DelegateCommand<object> LogoutCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
             get { return this.logoutCommand; }
        }

        readonly DelegateCommand<object> loginCommand;
        readonly DelegateCommand<object> logoutCommand;

         /// <summary>
         /// Tells whether user can login on not.
         /// </summary>
         /// <param name="param">Object that has been passed to the handler.</param>
         /// <returns>True if user can login.</returns>
         [MethodImpl(MethodImplOptions.NoInlining)]
         private bool CanLogin(object param)
         {
            return true;
         }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsLogged(object parameter) 
         {
            return true;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private bool CanLogout(object param)
         {
             return true;
         }

         /// <summary>
         /// Performs login action.
         /// </summary>
         /// <param name="parameter">Object that has been passed to the handler.</param>
         [MethodImpl(MethodImplOptions.NoInlining)]
         private void Login(object parameter)
         {
         }

         /// <summary>
         /// Performs logout action.
         /// </summary>
         /// <param name="parameter">Object that has been passed to the handler.</param>
         [MethodImpl(MethodImplOptions.NoInlining)]
         private void Logout(object parameter)
         {
         }

         #endregion authenticationMembers

        #region Actions for handling button clicks

        /// <summary>
        /// The RelayCommand is created on first read and the same instance is returned afterwards.
        /// </summary>
        public ICommand BtnGuardsClick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (btnGuardsClick == null)
                    btnGuardsClick = new RelayCommand(doBtnGuardsClick);
                return btnGuardsClick;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void doBtnGuardsClick(object parameter)
        {
            // A new view is built only when none is open; gvWindow_Closed resets guardView so the
            // next click builds a fresh one with its own GuardViewModelV2.
            if (guardView == null)
            {
                //the guard view stays disabled while no session exists

                if (Properties.Settings.Default.SessionExists == false)
                {
                    UIMessageDisplay.PopUp("No guard session yet", "Create a guard session at least once!");
                }
                else
                { 
                    guardView = new GuardViewV2()
                    {
                        DataContext = new GuardViewModel()
                    };
                    new DXWindow() { Title = "Guards", Content = guardView }.Show();
                    guardView.Closed += gvWindow_Closed;
                } 
            }
            // Also reached when the view already existed, so repeated clicks only refresh
            // guardWindow. The explicit cast throws if the parent is something other than a
            // DXWindow.
            if (guardView != null)
            {
                guardWindow = (DXWindow)guardView.Parent;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvWindow_Closed(object sender, EventArgs e)
        {
            // Clearing both references lets the next click create a new view.
            guardView = null;
            guardWindow = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MapView_GuardDetails(xpoGuard guardid)
        {
            // doBtnGuardsClick never reads its parameter, so this behaves exactly like pressing
            // the Guards button.
            doBtnGuardsClick(guardid);
        }

        public ICommand BtnVehicleClick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (btnVehicleClick == null)
                    btnVehicleClick = new RelayCommand(doBtnVehicleClick);
                return btnVehicleClick;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void doBtnVehicleClick(object parameter)
        {
            // Unlike the guard window, no session setting is checked here.
            if (vehicleView == null)
            {
                vehicleView = new VehicleView1()
                {
                    DataContext = new VehicleViewModel()
                };
                new DXWindow() { Title = "Vehicles", Content = vehicleView }.Show();
                vehicleView.Closed += vvWindow_Closed;
            }
            // Runs on every click, including when the view already existed.
            vehicleWindow = (DXWindow)vehicleView.Parent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void vvWindow_Closed(object sender, EventArgs e)
        {
            vehicleView = null;
            vehicleWindow = null;
        }

        public ICommand BtnMissionClick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (btnMissionClick == null)
                    btnMissionClick = new RelayCommand(doBtnMissionClick);
                return btnMissionClick;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void doBtnMissionClick(object parameter)
        {
            if (missionView == null)
            {
                // No DataContext is set here, unlike the guard and vehicle views.
                missionView = new MissionView();
                new DXWindow() { Title = "Missions", Content = missionView }.Show();

                missionView.Closed += mvWindow_Closed;
            }
            missionWindow = (DXWindow)missionView.Parent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mvWindow_Closed(object sender, EventArgs e)
        {
            missionView = null;
            missionWindow = null;
        }

        #endregion Actions for handling button clicks

        #region Command actions

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnShowSettingsFormCommandExecute()
        {
            // Nothing opens when the service's SingleWindow is false.
            if (SettingsDialogService.SingleWindow)
            {
                // Show Settings dialog.
                settingsViewModel = new SettingsViewModel( SettingsDialogService );
            }
        }

        SettingsViewModel settingsViewModel;

          [MethodImpl(MethodImplOptions.NoInlining)]
          private void OnShowSkillsEditCommandExecute()
          {
              if (SkillsDialogService.SingleWindow)
              {
                  // Show skills dialog.
                  skillsViewModel = new SkillsManagementViewModel(SkillsDialogService);
              }
          }

        SkillsManagementViewModel skillsViewModel;

        #endregion actions

        readonly DevExpress.Mvvm.DelegateCommand showSkillsEditCommand;
        readonly DevExpress.Mvvm.DelegateCommand showSettingsFormCommand;

        string operatorNumber, errorMsg;
        string guardsCount;
        string vehiclesCount;
        string missionsCount;

        DispatcherTimer mainTimer;

        public UnitOfWork uow;
        /// <summary>
        /// Each view/window pair is null while its window is not open; the matching Closed handler
        /// resets both.
        /// </summary>
        GuardViewV2 guardView;
        DXWindow guardWindow;
        MissionView missionView;
        DXWindow missionWindow;
        VehicleView1 vehicleView;
        DXWindow vehicleWindow;
        MapView mapView;
        DXWindow mapWindow;

        ICommand btnGuardsClick;
        ICommand btnVehicleClick;
        ICommand btnMissionClick;

        Action closeAction;
    }
}
