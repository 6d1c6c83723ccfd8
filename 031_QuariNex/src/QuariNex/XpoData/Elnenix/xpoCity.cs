/*
 * Maps cities rows with place and time-zone text, owning its phone numbers and listing the
 * accounts linked to it. The phone numbers are aggregated and go with the city when it is deleted,
 * while accounts are only referenced. np_select lives only in memory, so every city that is
 * created or loaded starts out selected.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using QuariNex.Model;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("cities")]
    public class xpoCity : XPCustomObject {
        /// <summary>
        /// Runs only when a new object is created in code, not when XPO loads an existing row, so
        /// defaults for new cities belong here.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        // Fields...
        Int64 _cityid;
        string _name;
        string _province;
        string _district;
        string _country;
        string _timezone;

        [Key(true)]
        public Int64 cityid {
            get {
                return _cityid;
            }
            set {
                SetPropertyValue<Int64>("cityid", ref _cityid, value);
            }
       }

        /// <summary>
        /// String properties without a Size attribute get XPO's default column length of 100
        /// characters.
        /// </summary>
        public string name {
            get {
                return _name;
            }
            set {
                SetPropertyValue<string>("name", ref _name, value);
            }
        }

        public string province {
            get {
                return _province;
            }
            set {
                SetPropertyValue<string>("province", ref _province, value);
            }
        }

        public string district {
            get {
                return _district;
            }
            set {
                SetPropertyValue<string>("district", ref _district, value);
            }
        }

        public string country {
            get {
                return _country;
            }
            set {
                SetPropertyValue<string>("country", ref _country, value);
            }
        }

        public string timezone {
            get {
                return _timezone;
            }
            set {
                SetPropertyValue<string>("timezone", ref _timezone, value);
            }
        }

        /// <summary>
        /// Not stored: it is true again whenever the object is created or loaded. SetPropertyValue
        /// still raises change notification, so bound controls refresh when it changes.
        /// </summary>
        private bool _np_select = true;
        [NonPersistent]
        public bool np_select {
            get {
                return _np_select;
            }
            set {
                SetPropertyValue("np_select", ref _np_select, value);
            }
        }

        [Association("CityPhoneNumberReferencesCity"),Aggregated]
        public XPCollection<xpoCityPhoneNumber> CityPhoneNumbers {
            get {
                return GetCollection<xpoCityPhoneNumber>("CityPhoneNumbers");
            }
        }
        [Association("AccountReferencesCity")]
        public XPCollection<xpoAccount> Accounts {
            get {
                return GetCollection<xpoAccount>("Accounts");
            }
        }
    }
}
