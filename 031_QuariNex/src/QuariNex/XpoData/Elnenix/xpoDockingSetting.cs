/*
 * Stores one saved window layout per operator in docking_settings as two pairs of a hash and an
 * XML blob. The operator reference is the primary key, so there is at most one row per operator,
 * and the reference must be set before the first save.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;
using DevExpress.Xpo.DB;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("docking_settings")]
    public class xpoDockingSetting : XPCustomObject {
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        // Fields...
        xpoOperator _xpoOperator;
        string _hash;
        string _hash2;

        /// <summary>
        /// Key without true means no value is generated; the operatornumber column holds the
        /// operator's key.
        /// </summary>
        [Association("xpoDockingSettingsReferencesxpoOperator"), Persistent("operatornumber"), Key]
        public xpoOperator Operator {
            get {
                return _xpoOperator;
            }
            set {
                SetPropertyValue<xpoOperator>("Operator", ref _xpoOperator, value);
            }
        }
        public string hash {
            get {
                return _hash;
            }
            set {
                SetPropertyValue<string>("hash", ref _hash, value);
            }
        }
        /// <summary>
        /// Delayed keeps this large XML out of the normal row load. It is fetched only when the
        /// property is first read, so reading hash alone stays cheap.
        /// </summary>
        [Size(SizeAttribute.Unlimited), Delayed(true)]
        public string xmldata {
            get {
                return GetDelayedPropertyValue<string>("xmldata");
            }
            set {
                SetDelayedPropertyValue<string>("xmldata", value);
            }
        }
        public string hash2 {
            get {
                return _hash2;
            }
            set {
                SetPropertyValue<string>("hash2", ref _hash2, value);
            }
        }
        [Size(SizeAttribute.Unlimited), Delayed(true)]
        public string xmldata2 {
            get {
                return GetDelayedPropertyValue<string>("xmldata2");
            }
            set {
                SetDelayedPropertyValue<string>("xmldata2", value);
            }
        }
    }
}
