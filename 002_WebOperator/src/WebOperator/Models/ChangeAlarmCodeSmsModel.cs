/*
 * Bundles a code string with two sequences, SMS gateway models and alarm-code SMS models, into one
 * holder with no logic of its own; each property only reads or writes its backing field, so
 * nothing is validated here.
 */
using System.Collections.Generic;
using System.Web;
using WebOperator.Helpers;
using System.ComponentModel.DataAnnotations;

namespace WebOperator.Models
{
    public class ChangeAlarmCodeSmsModel
    {
        private string _code;
        private IEnumerable<SmsGatewayModel> _smsgateways;
        private IEnumerable<AlarmCodeSmsModel> _alarmcodesms;


        public string code
        {
            set { _code = value; }
            get { return _code; }
        }
        public IEnumerable<SmsGatewayModel> smsgateways
        {
            set { _smsgateways = value; }
            get { return _smsgateways; }
        }
        public IEnumerable<AlarmCodeSmsModel> alarmcodesms
        {
            set { _alarmcodesms = value; }
            get { return _alarmcodesms; }
        }
    }
}
