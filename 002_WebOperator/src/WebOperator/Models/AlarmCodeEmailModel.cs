/*
 * Turns a stored link between an alarm code and an account e-mail into a view model. GetData
 * copies the id and both send flags from the record, and the notes and address from its linked
 * account e-mail, all inside a session transaction. The object-valued properties are left for
 * callers to set. Equality is by reference, so two models with the same Id are still distinct.
 */
using QuariNex.XpoData.Elnenix;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using DevExpress.Xpo;
using QuariNex;

namespace WebOperator.Models
{
    public class AlarmCodeEmailModel : _BaseModel<xpoAlarmCodeEmail>
    {
        private string _notes;
        [Display(ResourceType = typeof(Resources.LocalizedText), Name = "NOTES")]
        public string notes
        {
            get { return _notes; }
            set { _notes = value;}
        }
        private string _email;
        [Display(ResourceType = typeof(Resources.LocalizedText), Name = "EMAIL")]
        public string email
        {
            get {return _email;}
            set { _email=value;}
        }
        private byte _sendevent;
        [Display(Name ="SendEvent",ResourceType = typeof(Resources.LocalizedText))]
        public byte sendevent
        {
            get {return _sendevent;}
            set {_sendevent=value;}
        }
        private static System.Collections.Generic.List<SelectListItem> _sendeventtypes;
        public static System.Collections.Generic.List<SelectListItem> sendeventtypes
        {
            get { return _sendeventtypes;}
        }
        private bool _sendserviceorder;
        [Display(Name = "SendServiceOrder", ResourceType = typeof(Resources.LocalizedText))]
        public bool sendserviceorder
        {
            get { return _sendserviceorder; }
            set { _sendserviceorder = value; }
        }
        private AccountEmailModel _accountemail;
        public AccountEmailModel accountemail
        {
            get {return _accountemail;}
            set {_accountemail=value;}
        }
        private xpoAlarmCode _AlarmCode;
        public xpoAlarmCode AlarmCode
        {
            get {return _AlarmCode;}
            set {_AlarmCode=value;}
        }
        private xpoAccountEmail _AccountEmail;
        public xpoAccountEmail AccountEmail
        {
            get {return _AccountEmail;}
            set{_AccountEmail=value;}
        }
        /// <summary>
        /// model.AccountEmail must be non-null, because notes and email are read from it rather
        /// than from the record itself. The accountemail, AlarmCode and AccountEmail properties of
        /// this model are not filled here.
        /// </summary>
        public override void GetData(xpoAlarmCodeEmail model)
        {
            model.Session.BeginTransaction();
            Id = model.alarmcodeemailid;
            _notes = model.AccountEmail.notes;
            _email = model.AccountEmail.email;
            _sendevent = model.sendevent;
            _sendserviceorder = model.sendserviceorder;
            model.Session.CommitTransaction();
        }
        /// <summary>
        /// Unlike ActionModel there is no Id comparison: only the same instance is equal, so a
        /// search by value in a list will not match a fresh copy.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }
    }
}
