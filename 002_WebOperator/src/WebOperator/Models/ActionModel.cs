/*
 * Turns a stored action into a view model for a single call target. GetData reads the action
 * inside a session transaction. It copies the display fields of whichever phone number the action
 * links to and records the kind of source as a tAction value in type. The second constructor
 * instead builds the model from phone number objects already loaded and looks up the alarm code
 * through AlarmCodeFunctions for the given account and partition. Two models count as equal when
 * their Id matches, whatever their other fields hold.
 */
using QuariNex.XpoData.Elnenix;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using WebOperator.Resources.Models;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using QuariNex;

namespace WebOperator.Models {
    public class ActionModel : _BaseModel<xpoAction> {
        /// <summary>
        /// Values stored in the byte field type to say which kind of phone number the action points
        /// at. Byte-backed, so they cast straight into that field; ALL is never set by the code
        /// here.
        /// </summary>
        public enum tAction : byte {
            USER = 1,
            PARTITION = 2,
            CITY = 3,
            ALL = 255
        }

        private string _name;
        public string name {
            get { return _name;}
            set { _name = value;}
        }

        private string _notes;
        public string notes {
            get { return _notes;}
            set { _notes = value;}
        }

        private string _phone;
        public string phone {
            get { return _phone;}
            set { _phone = value;}
        }

        private string _extension;
        public string extension {
            get { return _extension;}
            set { _extension = value;}
        }

        private int _listorder;
        public int listorder {
            get { return _listorder;}
            set { _listorder =value;}
        }

        private long? _phonenumberid;
        public long? phonenumberid {
            get { return _phonenumberid;}
            set { _phonenumberid=value;}
        }

        /// <summary>
        /// Holds a tAction value cast to byte, and stays 0 on a new model when GetData finds no
        /// linked phone number.
        /// </summary>
        private byte _type;
        public byte type {
            get { return _type;}
            set { _type=value;}
        }

        private xpoUserPhoneNumber _UserPhoneNumber;
        public xpoUserPhoneNumber UserPhoneNumber
        {
            get { return _UserPhoneNumber;}
            set { _UserPhoneNumber = value;}
        }
        private xpoPartitionPhoneNumber _PartitionPhoneNumber;
        public xpoPartitionPhoneNumber PartitionPhoneNumber
        {
            get { return _PartitionPhoneNumber;}
            set { _PartitionPhoneNumber=value;}
        }
        private xpoCityPhoneNumber _CityPhoneNumber;
        public xpoCityPhoneNumber CityPhoneNumber
        {
            get { return _CityPhoneNumber; }
            set { _CityPhoneNumber = value; }
        }
        private xpoAlarmCode _AlarmCode;
        public xpoAlarmCode AlarmCode
        {
            get { return _AlarmCode;}
            set { _AlarmCode = value;}
        }
        public ActionModel() {}

        /// <summary>
        /// Fills only the id, the order, the three phone number links and the alarm code. Name,
        /// phone and the other scalar fields stay empty until GetData runs.
        /// </summary>
        public ActionModel(long actionid,int listorder, xpoUserPhoneNumber upn, xpoPartitionPhoneNumber ppn, xpoCityPhoneNumber cpn,long accountnumber,int partitionnumber) {
            Id = actionid;
            _listorder = listorder;
            _UserPhoneNumber = upn;
            _PartitionPhoneNumber = ppn;
            _CityPhoneNumber = cpn;
            _AlarmCode= AlarmCodeFunctions.GetAlarmCode(accountnumber, partitionnumber);
        }
        #region "functions"
        /// <summary>
        /// Only the scalar fields are copied (name, notes, phone, extension, id and type are those
        /// of the phone number the action calls), so the linked phone numbers and alarm code keep
        /// whatever they held before.
        /// </summary>
        public override void GetData(xpoAction model) {
            model.Session.BeginTransaction();
            Id = model.actionid;
            // The links are checked in the order user, partition, city, so if more than one is set
            // the first one wins and the rest are ignored. For a user number the name is first and
            // last name joined and trimmed, so an empty last name gives just the first name; with
            // no user it is null.
            if (model.UserPhoneNumber != null) {
                var n = model.UserPhoneNumber;
                SetPhone(n.User == null ? null : (n.User.firstname + " " + n.User.lastname).Trim(), n.notes, n.phonenumber, n.extension, n.phonenumberid, (byte)tAction.USER);
            } else if (model.PartitionPhoneNumber != null) {
                var n = model.PartitionPhoneNumber;
                SetPhone(n.name, n.notes, n.phonenumber, n.extension, n.phonenumberid, (byte)tAction.PARTITION);
            } else if (model.CityPhoneNumber != null) {
                var n = model.CityPhoneNumber;
                SetPhone(n.name, n.notes, n.phonenumber, n.extension, n.phonenumberid, (byte)tAction.CITY);
            }
            _listorder = model.listorder;
            model.Session.CommitTransaction();
        }

        void SetPhone(string name, string notes, string phone, string extension, long phonenumberid, byte type) {
            _name = name;
            _notes = notes;
            _phone = phone;
            _extension = extension;
            _phonenumberid = phonenumberid;
            _type = type;
        }

        /// <summary>
        /// True only when the argument is an ActionModel with the same Id; null or any other type
        /// gives false.
        /// </summary>
        public override bool Equals(object action)
        {
            ActionModel other = action as ActionModel;
            return other != null && other.Id == Id;
        }
        #endregion
    }
}
