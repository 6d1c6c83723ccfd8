/*
 * Maps the sms_gateway table to an XPO persistent object. Each row holds free-text notes and
 * gateway settings, and the alarm-code SMS rows that point at it are reachable through a named
 * association.
 */
using DevExpress.Xpo;
using System;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("sms_gateway")]
    public class xpoSmsGateway : XPCustomObject
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(AutoGenerate = true)]
        public Int64 smsgatewayid { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public string notes { get; set; }

        /// <summary>
        /// Unlimited size makes gateways an unbounded text column rather than a default-length one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string gateways { get; set; }

        [Association(@"xpoAlarmCodeSmsReferencesxpoSmsGateway")]
        public XPCollection<xpoAlarmCodeSms> xpoAlarmCodeSmsCollection { 
            get { return GetCollection<xpoAlarmCodeSms>("xpoAlarmCodeSmsCollection"); }
        }

    }
}
