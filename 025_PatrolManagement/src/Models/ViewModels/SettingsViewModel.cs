/*
 * Checks the panic phone number on a settings screen through IDataErrorInfo, so a bound view can
 * show an error beside the field. Both the indexer and Error report the result of that single
 * check. A number is accepted when it parses as a long integer and then matches a pattern made of
 * an optional country code, an optional three-digit area code and seven digits grouped three, two
 * and two.
 */
using DevExpress.Mvvm;
using DevExpress.Xpo;
using PatrolManagement.Models.Helpers;
using PatrolManagement.Models.Utils;
using PatrolManagement.Resources;
using QuariNex.XpoData.Elnenix;
using System;
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace PatrolManagement.Models.ViewModels
{
    class SettingsViewModel : ViewModelBase, IDataErrorInfo
    {

        #region Fields
        public UnitOfWork uow;
        XPCollection<xpoGuardSetting> _SettingsCollection;
        string _GoogleSenderId, _GoogleApplicationId, _panicPhoneNumber;
        #endregion


        #region Ctor
        public SettingsViewModel()
        {
            uow = XPODataOperations.uowConnect();
            _SettingsCollection = new XPCollection<xpoGuardSetting>(uow);
            xpoGuardSetting setting = _SettingsCollection.FirstOrDefault();
            if (setting != null)
            {
                _panicPhoneNumber = setting.panicphonenumber;
                _GoogleApplicationId = setting.googleapplicationid;
                _GoogleSenderId = setting.googlesenderid;
            }
            _SaveCommand = new DelegateCommand(OnSaveCommandExecute, canExecuteSaveCommand);
        }

        public SettingsViewModel(IDialogService dialogService) : this()
        {
            dialogService.ShowDialog(MessageButton.OKCancel, "Settings", "SettingsView", this);
        }
        #endregion


        #region Props
        public string PanicPhoneNumber
        {
            get
            {
                return _panicPhoneNumber;
            }
            set
            {
                _panicPhoneNumber = value;
            }
        }

        public string GoogleApplicationId
        {
            get
            {
                return _GoogleApplicationId;
            }
        }
        public string GoogleSenderId
        {
            get
            {
                return _GoogleSenderId;
            }
        }
        #endregion


        #region COmands
        DelegateCommand _SaveCommand;
        public DelegateCommand SaveCommand
        {
            get
            {
                return _SaveCommand;
            }
        }
        #endregion


        #region Command Methods
        void OnSaveCommandExecute()
        {
            // The guards' settings are one row; it is created on the first save.
            xpoGuardSetting setting = _SettingsCollection.FirstOrDefault() ?? new xpoGuardSetting(uow);
            _SettingsCollection.Add(setting);
            setting.panicphonenumber = PanicPhoneNumber;
            setting.Save();
            uow.CommitChanges();
        }
        bool canExecuteSaveCommand()
        {
            return true;
        }
        #endregion


        #region IDataErrorInfo
        public string Error
        {
            get
            {
                return this["PanicPhoneNumber"];
            }
        }
        public string this[string columnName]
        {
            get
            {
                // A null or empty number gives no error, so the field may be left blank; any other
                // column name also gives an empty string.
                switch (columnName)
                {
                    case "PanicPhoneNumber":
                        return !string.IsNullOrEmpty(this.PanicPhoneNumber) ? (this.isValidPhoneNumber(this.PanicPhoneNumber) ? string.Empty : ErrorResources.InvalidPhoneNumber) : string.Empty;
                }

                return string.Empty;
            }
        }
        /// <summary>
        /// Both checks are needed. long.TryParse rejects letters, inner spaces, brackets and
        /// dashes, and the pattern then needs 7 to 13 digits. For example, 5145551234 passes: the
        /// pattern takes 514 as country, no area code, 555 as the number, then 12 and 34. 555123
        /// has only six digits and fails.
        /// </summary>
        bool isValidPhoneNumber(string phoneNumber)
        {
            long parsedNumber = 0L;
            if (!long.TryParse(phoneNumber, out parsedNumber))
            {
                return false;
            }
            var x = Regex.Replace(phoneNumber, @"[^\d\s\(\)\-\+]+", string.Empty);
            return Regex.IsMatch(x, @"^\s*(?:\+?(?<Country>\d{1,3}))?[-. (]*((?<Area>[0-9]{3})?)[-. )]*(?<Number>[0-9]{3})[-. ]*(?<Number2>[0-9]{2})[-. ]*(?<Number3>[0-9]{2})(?: *x(?<Ext>\d+)){0,1}\s*$");
        }

        #endregion

    }
}
