/*
 * Backs a screen for guard skills over XPO data. The constructor opens the main unit of work,
 * loads the guard skill list through it, and builds one unselected helper for each stored
 * xpoGuardSkill. Commit, delete and save all go through the main unit of work, the session of the
 * objects in GuardSkillsList. Cancel reloads the list from the data store.
 */
using DevExpress.Mvvm;
using DevExpress.Xpo;
using PatrolManagement.Models.Helpers;
using QuariNex.XpoData.Elnenix;
using System.Collections.Generic;
using System.Linq;

namespace PatrolManagement.Models.ViewModels
{
    public class SkillsManagementViewModel : ViewModelBase
    {
        #region Fields
        xpoGuard _Guard;
        UnitOfWork uow;
        XPCollection<xpoGuardSkill> _SkillsList;
        List<GuardSkillsHelper> _GuardSkillListBool;
        XPCollection<xpoGuardSkillList> _GuardSkillsList;
        readonly DelegateCommand<object> _SaveSkillsCommand;
        readonly DelegateCommand<object> _SaveSkillsChangesCommand;
        readonly DelegateCommand _AddNewSkillCommand;
        readonly DelegateCommand<object> _DeleteSkillCommand;
        readonly DelegateCommand<object> _CancelSkillsChangesCommand;
        #endregion

        #region Ctor
        public SkillsManagementViewModel()
        {
            uow = XPODataOperations.uowConnect();
            _SaveSkillsCommand = new DelegateCommand<object>(saveSkills);
            _SaveSkillsChangesCommand = new DelegateCommand<object>(saveSkillsChanges);
            _AddNewSkillCommand = new DelegateCommand(addSkill, canAddNewSkill);
            _DeleteSkillCommand = new DelegateCommand<object>(deleteSkill);
            _CancelSkillsChangesCommand = new DelegateCommand<object>(cancelSkillsChanges);
            initGuardSkillsList();
            GuardSkillListBool = new List<GuardSkillsHelper>();
            SkillsList = new XPCollection<xpoGuardSkill>(uow);
            // With no skills stored, the helper list stays empty; otherwise each skill gives one
            // helper holding its Id and SkillName, and every helper starts unselected.
            if (SkillsList.ToList().Count > 0)
                foreach (var skill in SkillsList.ToList())
                {
                    GuardSkillListBool.Add(new GuardSkillsHelper(skill, false));
                }
        }

        public SkillsManagementViewModel(IDialogService dialogService) : this()
        {
            dialogService.ShowDialog(MessageButton.OKCancel, "Skills", "SkillsEditView", this);
        }

        public SkillsManagementViewModel(IDialogService dialogService, long guardId) : this()
        {
            Guard = uow.GetObjectByKey<xpoGuard>(guardId);
            foreach (GuardSkillsHelper helper in GuardSkillListBool)
                helper.IsEnable = Guard.xpoGuardSkillLists.Any(l => l.Skill.skillid == helper.Skill.skillid);
            dialogService.ShowDialog(MessageButton.OKCancel, "Skills", "SkillsEditView", this);
        }
        #endregion

        #region Props
        public xpoGuard Guard
        {
            get
            {
                return _Guard;
            }
            // Reads Skills from the new value at once, so assigning null throws a
            // NullReferenceException.
            set
            {
                _Guard = value;
                GuardSkillsList = _Guard.xpoGuardSkillLists;
            }
        }

        public XPCollection<xpoGuardSkill> SkillsList
        {
            get
            {
                return _SkillsList;
            }
            set
            {
                _SkillsList = value;
                RaisePropertyChanged("SkillsList");
            }
        }
        public List<GuardSkillsHelper> GuardSkillListBool
        {
            get
            {
                return _GuardSkillListBool;
            }
            set
            {
                _GuardSkillListBool = value;
            }
        }
        public XPCollection<xpoGuardSkillList> GuardSkillsList
        {
            get { return _GuardSkillsList; }
            set
            {
                _GuardSkillsList = value;
                RaisePropertyChanged("GuardSkillsList");
            }
        }
        #endregion

        #region Commands
        public DelegateCommand<object> SaveSkillsCommand
        {
            get { return _SaveSkillsCommand; }
        }
        public DelegateCommand<object> SaveSkillsChangesCommand
        {
            get
            {
                return _SaveSkillsChangesCommand;
            }
        }
        public DelegateCommand AddNewSkillCommand
        {
            get
            {
                return _AddNewSkillCommand;
            }
        }
        public DelegateCommand<object> DeleteSkillCommand
        {
            get
            {
                return _DeleteSkillCommand;
            }
        }
        public DelegateCommand<object> CancelSkillsChangesCommand
        {
            get
            {
                return _CancelSkillsChangesCommand;
            }
        }
        #endregion

        #region Methods
        void initGuardSkillsList()
        {
            // Each call builds a new collection, so the rows are read again from the data store,
            // in uow, the session that deletes, saves and commits them.
            GuardSkillsList = new XPCollection<xpoGuardSkillList>(uow);
        }
        #endregion

        #region Command Methods
        bool canAddNewSkill()
        {
            return true;
        }
        void saveSkillsChanges(object parameter)
        {
            // Commits the changes tracked by uow, those to GuardSkillsList objects among them.
            uow.CommitChanges();
        }
        void saveSkills(object parameter)
        {
            // The guard gets a link to each checked skill it lacks and loses those unchecked; the
            // dialog opened without a guard (main window) only commits.
            if (Guard != null)
                foreach (GuardSkillsHelper helper in GuardSkillListBool)
                {
                    xpoGuardSkillList link = Guard.xpoGuardSkillLists.FirstOrDefault(l => l.Skill.skillid == helper.Skill.skillid);
                    if (helper.IsEnable && link == null)
                        new xpoGuardSkillList(uow) { Guard = Guard, Skill = helper.Skill }.Save();
                    else if (!helper.IsEnable && link != null)
                        uow.Delete(link);
                }
            uow.CommitChanges();
        }
        void deleteSkill(object parameter)
        {
            // The parameter is cast with as, so anything other than an xpoGuardSkillList arrives
            // here as null.
            uow.Delete(parameter as xpoGuardSkillList);
            uow.CommitChanges();

        }
        void cancelSkillsChanges(object parameter)
        {
            // Replacing the collection raises change notice for GuardSkillsList, so bound views
            // show the reloaded rows.
            initGuardSkillsList();
        }
        private void addSkill()
        {
            // Saves through uow, the session that loaded the collection.
            uow.Save(this.GuardSkillsList);
        }
        #endregion

    }
}
