/*
 * Carries the edit state of one account partition: its account and partition numbers plus the
 * group-row, armed, disabled and test-mode flags. It has no logic, and a new instance starts with
 * zeros and every flag false.
 */
using System.Web;
using WebOperator.Helpers;
using System.ComponentModel.DataAnnotations;

namespace WebOperator.Models
{
    public class EditAccountModel
    {
        private long _accountnumber;
        private int _partitionnumber;

        private bool _isgrouprow;
        private bool _isarmed;
        private bool _isdisabled;
        private bool _istestmode;

        /// <summary>
        /// The account number is a long and the partition number is an int, so their ranges differ;
        /// neither is range-checked here.
        /// </summary>
        public long accountnumber
        {
            set { _accountnumber = value; }
            get { return _accountnumber; }
        }
        public int partitionnumber
        {
            set { _partitionnumber = value; }
            get { return _partitionnumber; }
        }
        public bool isgrouprow
        {
            set { _isgrouprow = value; }
            get { return _isgrouprow; }
        }
        public bool isarmed
        {
            set { _isarmed = value; }
            get { return _isarmed; }
        }
        public bool isdisabled
        {
            set { _isdisabled = value; }
            get { return _isdisabled; }
        }
        public bool istestmode
        {
            set { _istestmode = value; }
            get { return _istestmode; }
        }
    }
}
