using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using System.Drawing;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("sms_gateway")]
    public class xpoSmsGateway : XPCustomObject {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }
        [Key(true)]
        public long smsgatewayid {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        [Size(-1)]
        public string notes {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        [Size(-1)]
        public string gateways {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// XPO pairs this collection with the reference property in xpoAlarmCodeSms that carries
        /// the same association name, so renaming only one end breaks the pairing.
        /// </summary>
        [Association("xpoAlarmCodeSmsReferencesxpoSmsGateway")]
        public XPCollection<xpoAlarmCodeSms> xpoAlarmCodeSmsCollection {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
        }

    }
}
