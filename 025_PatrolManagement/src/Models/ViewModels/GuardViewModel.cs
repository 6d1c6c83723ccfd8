/*
 * Backs a guard administration screen. All guards load through one shared UnitOfWork into a
 * collection sorted with the most recently updated first. Commands act on the guard passed in as
 * the command parameter, and a null parameter usually brings up a message. A one-second
 * DispatcherTimer reloads the collection while it is unloaded or empty and always reloads the
 * draft NewGuard. Creating a guard and opening a dialog stop that timer; cancelCreateGuard or
 * startGuardRefresh restarts it. Deleting, password resets and revocations skip guards that are on
 * duty or manage missions, and ask the user to confirm before changing anything.
 */
namespace PatrolManagement.Models.ViewModels
{
    using System;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    using DevExpress.Xpo;

    using QuariNex.XpoData;
    using QuariNex.XpoData.Elnenix;
    using QuariNex;

    using DevExpress.Mvvm;
    using System.Runtime.CompilerServices;

    using PatrolManagement;
    using PatrolManagement.Models.Authentication;

    public class GuardViewModel : ViewModelBase
    {
        /// <summary>
        /// Draft guard behind NewGuard, created in the constructor inside uow.
        /// </summary>
        xpoGuard guard;
        /// <summary>
        /// Set true when creation starts and false when it is cancelled.
        /// </summary>
        bool isNewGuard;

        #region Commands

        /// <summary>
        /// Each command property returns a readonly field built once in the constructor, so
        /// bindings always get the same instance.
        /// </summary>
        public DevExpress.Mvvm.DelegateCommand CreateCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return createCommand; }
        }

        public DevExpress.Mvvm.DelegateCommand<object> DeleteCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return deleteCommand; }
        }

        public DevExpress.Mvvm.DelegateCommand<object> SaveCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return saveCommand; }
        }

        public DevExpress.Mvvm.DelegateCommand<object> ChangePasswordCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return changePasswordCommand; }
        }

        public DevExpress.Mvvm.DelegateCommand<object> RevokeAssocationCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return revokeAssocationCommand; }
        }

        public DevExpress.Mvvm.DelegateCommand InitCreateCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return initCreateCommand; }
        }

        public DevExpress.Mvvm.DelegateCommand CancelCreateCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return cancelCreateCommand; }
        }

        public DevExpress.Mvvm.DelegateCommand<object> ShowItineraryFormCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return showItineraryFormCommand; }
        }

        public DevExpress.Mvvm.DelegateCommand<object> EditSkillsCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return editSkillsCommand; }
        }

        #endregion Commands

        #region Services
        /// <summary>
        /// All three can-execute checks return true, so every command bound to them is always
        /// enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool canCreate()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool canEdit( object param )
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool canUpdate( object param )
        {
            return true;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Counts every guard in the collection, whether on duty or not.
        /// </summary>
        public int MaxGuards
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return guardCollection.Count;
            }
        }

        public int ActiveGuards
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Counts guards whose Status equals GuardStatus.OnDuty; for example, 5 guards with
                // 2 on duty give 2. The setter below discards any value assigned to it.
                return guardCollection.Where(g => g.status == (int)GuardStatus.OnDuty).Count<xpoGuard>();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public Action CloseAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return closeAction; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { closeAction = value; }
        }

        /// <summary>
        /// The timer reloads this draft on every tick while refresh is running, so edits to it need
        /// the timer stopped.
        /// </summary>
        public xpoGuard NewGuard
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return guard; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                guard = value;
            }
        }

        public bool IsSaveButtonVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                // Follows canUpdate(null), which always returns true, so the save button is always
                // visible.
                if (canUpdate(null))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Replacing the collection raises PropertyChanged so bound controls pick up the new
        /// instance.
        /// </summary>
        public DevExpress.Xpo.XPCollection<xpoGuard> GuardCollection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return guardCollection; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                guardCollection = value;
                RaisePropertyChanged("GuardCollection");
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The collection and NewGuard are both bound to uow, so its connection string is set
        /// before either is created. The commands must be built here because their fields are
        /// readonly. The refresh timer starts last and runs from construction on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GuardViewModel()
        {
            uow = new UnitOfWork();
            uow.ConnectionString = DataAccessLayer.ConnectionString;

            guardCollection = new XPCollection<xpoGuard>(uow);
            // Newest updatedAt first.
            guardCollection.Sorting = new SortingCollection(new SortProperty("updatedAt", DevExpress.Xpo.DB.SortingDirection.Descending));

            NewGuard = new xpoGuard( uow );

            createCommand = new DelegateCommand(createGuard, canCreate);
            initCreateCommand = new DelegateCommand(initCreateGuard, canCreate);
            cancelCreateCommand = new DelegateCommand(cancelCreateGuard);
            deleteCommand = new DelegateCommand<object>(deleteGuard, canEdit);
            saveCommand = new DelegateCommand<object>(saveGuard, canUpdate);
            changePasswordCommand = new DelegateCommand<object>(changePassword, canEdit);
            revokeAssocationCommand = new DelegateCommand<object>(revokeGuard, canEdit);
            showItineraryFormCommand = new DelegateCommand<object>(OnShowItineraryFormCommandExecute);
            editSkillsCommand = new DelegateCommand<object>(editGuardSkills);

            // A DispatcherTimer raises Tick on the dispatcher of the creating thread, so the
            // handler can touch bound objects directly.
            guardTimer = new System.Windows.Threading.DispatcherTimer();
            guardTimer.Interval = new TimeSpan(0, 0, 1);
            guardTimer.Tick += guardTimer_Tick;
            guardTimer.Start();
        }

        #endregion Constructors

        /// <summary>
        /// Single session shared by guardCollection and NewGuard.
        /// </summary>
        public UnitOfWork uow;
        private DevExpress.Xpo.XPCollection<xpoGuard> guardCollection;

        private System.Windows.Threading.DispatcherTimer guardTimer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void guardTimer_Tick(object sender, EventArgs e)
        {
            // Reloads the whole collection only while it is not loaded or holds no guards; once it
            // has items, this tick leaves it as it is.
            if ((GuardCollection.IsLoaded == false) ||  (GuardCollection.IsEmpty == true))
                GuardCollection.Reload();
            // Runs on every tick whether or not the collection was reloaded.
            NewGuard.Reload();
        }

        #region Command actions

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void createGuard()
        {
            // Saves the draft; the timer stopped by initCreateGuard stays stopped until
            // startGuardRefresh or cancelCreateGuard runs.
            NewGuard.Save();
            uow.CommitChanges();
            NewGuard = new xpoGuard( uow );
            RaisePropertyChanged("NewGuard");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initCreateGuard()
        {
            // The timer is stopped before the draft is filled in so the tick's NewGuard.Reload
            // cannot overwrite it. New guards start off duty, with updatedAt set to now.
            isNewGuard = true;
            guardTimer.Stop();
            NewGuard.updatedAt = DateTime.Now;
            NewGuard.status = (int)GuardStatus.OffDuty;
        }

        /// <summary>
        /// Public pair for callers that need to pause and resume the one-second refresh around
        /// their own work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void stopGuardRefresh()
        {
            guardTimer.Stop();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void startGuardRefresh()
        {
            guardTimer.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cancelCreateGuard()
        {
            // Reloading drops the draft's edits before the timer resumes.
            isNewGuard = false;
            NewGuard.Reload();
            guardTimer.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void editGuardSkills(object param)
        {
            // The parameter must be an xpoGuard or null; any other type makes the cast throw.
            xpoGuard guard = (xpoGuard)param;

            if (guard != null)
            {
                // The timer stops and the dialog view model is built only when the service reports
                // SingleWindow; otherwise nothing happens. Nothing here restarts the timer.
                if (SkillsDialogService.SingleWindow)
                {
                    guardTimer.Stop();
                    // Show skills dialog.
                    skillsViewModel = new SkillsManagementViewModel(SkillsDialogService, guard.userid);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deleteGuard(object param)
        {
            xpoGuard guard = (xpoGuard)param;

            if (guard == null)
            {
                UIMessageDisplay.PopUp("Invalid input message", "Please select a guard to delete");
            }
            else
            {
                // A guard counts as busy when on duty or when managing at least one mission; for
                // example, an off-duty guard with 1 managed mission is still refused.
                if ( (guard.status == (int)GuardStatus.OnDuty) || (guard.xpoGuardMissions.Count > 0) )

                {
                    UIMessageDisplay.PopUp("Guard is busy", "Deactivate Guard first before deleting");
                }
                else
                {
                    if (UIMessageDisplay.getUserConfirmation("Confirm Delete", "Are you sure you want to delete the selected guard?"))
                    {
                        // Reached only after the user confirms.
                        guard.Delete();
                        uow.CommitChanges();
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveGuard(object param)
        {
            // A null parameter does nothing; if Validate throws, Save is skipped.
            xpoGuard guard = (xpoGuard)param;

            if (guard != null)
            {
                guard.Validate();
                guard.Save();
                uow.CommitChanges();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void changePassword(object param)
        {
            xpoGuard guard = (xpoGuard)param;

            if (guard == null)
            {
                UIMessageDisplay.PopUp("Invalid input message", "Plese select a guard, who's password you want to change");
            }
            else
            {
                // Busy guards fall into this empty branch with no message, so nothing changes for
                // them.
                if ((guard.status == (int)GuardStatus.OnDuty) || (guard.xpoGuardMissions.Count > 0))

                {
                }
                else
                {
                   
                    if (UIMessageDisplay.getUserConfirmation("Confirm change password", "Are you sure you want to change " + guard.firstname + " " + guard.lastname + "'s password?"))
                    {
                        // The password is generated once and used both in the message and on the
                        // guard, so the user sees the stored value.
                        string passwd = generateRandomPassword();
                        StringBuilder message = new StringBuilder(380);
                        message.Append("The guard's password has been changed.\n");
                        message.Append("The guards new password is: " + passwd + ".\n");
                        message.Append("Please notify the guard.\n\n");
                        message.Append("Remember to print the guards assignment sheet when needing to issue equipment!");

                        // The new password and activated = 0 are saved before the mailer call; if
                        // that call throws, they stay set but the log update and the popup are
                        // skipped.
                        guard.activationPasswd = passwd;
                        guard.activated = 0;
                        guard.Save();

                        // The mail step runs only when MaintenanceService.mailerService exists;
                        // the password change is saved either way.
                        if (MaintenanceService.mailerService != null)
                        {
                            MaintenanceService.mailerService.PatrolManagementGenerateSecureGuardPassword(guard, Properties.Settings.Default.PatrolManagementSMTPServer);
                        }

                        //add to the guard's log as a blank string to update the guard's history
                        guard.logString = "";
                        guard.Save();
                        uow.CommitChanges();

                        // The popup, which includes the new password, comes after both saves.
                        UIMessageDisplay.PopUp("Guard password changed message", message.ToString());
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void revokeGuard(object param)
        {
            xpoGuard guard = (xpoGuard)param;

            if (guard == null)
            {
                UIMessageDisplay.PopUp("Invalid input message", "Plese select a guard, who's assignments you need to re-assign");
            }
            else
            {
                // As in changePassword, busy guards get no message and stay unchanged.
                if ((guard.status == (int)GuardStatus.OnDuty) || (guard.xpoGuardMissions.Count > 0))

                {
                }
                else
                {
                    if (UIMessageDisplay.getUserConfirmation("Confirm re-assignment", "Are you sure you want to re-assign " + guard.firstname + " " + guard.lastname + "?"))
                    {
                        // Without a mailer service, confirming does nothing at all: no sheet, no
                        // message, and revoked is unchanged. With one, the sheet is generated, the
                        // success message is shown, and only then is revoked set to 1 and saved.
                        if (MaintenanceService.mailerService != null)
                        {
                            MaintenanceService.mailerService.PatrolManagementGenerateAssignmentSheet(guard.userid, Properties.Settings.Default.PatrolManagementGuardOuterTemplate, Properties.Settings.Default.PatrolManagementGuardInnerTemplate, Properties.Settings.Default.PatrolManagementGuardServerAsset, Properties.Settings.Default.PatrolManagementSMTPServer);
                            UIMessageDisplay.PopUp("Re-assignment sheet generated", "A reassignment sheet for " + guard.firstname + " " + guard.lastname + " successfully generated");
                            guard.revoked = 1;
                            guard.Save();
                            uow.CommitChanges();
                        }
                    }
                }
            }
        }

        #endregion actions

        #region helpers

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string generateRandomPassword()
        {
            // 36 characters (A to Z, then 0 to 9), drawn 12 times to give a 12-character password.
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            byte[] buffer = new byte[4];
            // One provider and one 4-byte buffer serve all 12 draws; ToArray finishes inside the
            // using block, before the provider is disposed.
            using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
            {
                return new string(
                    Enumerable.Repeat(chars, 12)
                              .Select(s =>
                              {
                                  random.GetBytes(buffer);
                                  // Each draw reads the buffer as an unsigned 32-bit number and
                                  // takes it modulo 36; for example, a value of 40 gives 40 % 36 =
                                  // 4, which is 'E'.
                                  return s[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)s.Length)];
                              })
                              .ToArray());
            }
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnShowItineraryFormCommandExecute( object param )
        {

            xpoGuard guard = (xpoGuard)param;

            if (guard == null)
            {
                UIMessageDisplay.PopUp("No guard selected", "Plese select the guard to whom you want to assigned to a mission.");
            }
            else
            {
                // The timer stops before the SingleWindow check, so it stays stopped even when no
                // dialog is shown.
                guardTimer.Stop();

                if (ItinaryDialogService.SingleWindow)
                {
                    // Show itinerary dialog.
                    itineraryViewModel = new GuardItineraryViewModel(ItinaryDialogService, guard.userid);
                }
            }
        }

        /// <summary>
        /// Looked up through GetService by the key GuardItineraryView on every access.
        /// </summary>
        private IDialogService ItinaryDialogService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetService<IDialogService>("GuardItineraryView");
            }
        }

        private IDialogService SkillsDialogService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetService<IDialogService>("SkillsManagement");
            }
        }

        /// <summary>
        /// Hold the most recently created dialog view models.
        /// </summary>
        GuardItineraryViewModel itineraryViewModel;
        SkillsManagementViewModel skillsViewModel;
        readonly DevExpress.Mvvm.DelegateCommand<object> showItineraryFormCommand;
        readonly DevExpress.Mvvm.DelegateCommand<object> editSkillsCommand;

         int activeGuards;
         int maxGuards;
         bool busyFlag;
         readonly DevExpress.Mvvm.DelegateCommand createCommand;
         readonly DevExpress.Mvvm.DelegateCommand<object> deleteCommand;
         readonly DevExpress.Mvvm.DelegateCommand<object> saveCommand;
         readonly DevExpress.Mvvm.DelegateCommand<object> changePasswordCommand;
         readonly DevExpress.Mvvm.DelegateCommand<object> revokeAssocationCommand;
         readonly DevExpress.Mvvm.DelegateCommand initCreateCommand;
         readonly DevExpress.Mvvm.DelegateCommand cancelCreateCommand;

         Action closeAction;
    }
}
