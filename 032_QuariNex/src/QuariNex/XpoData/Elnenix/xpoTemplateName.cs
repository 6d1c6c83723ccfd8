using System;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("template_names")]
    public class xpoTemplateName : XPCustomObject {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }
        [Key(true)]
        public Int64 templatenameid {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string name {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Aggregated makes this collection owned: deleting the template name cascades the delete
        /// to its alarm code rows, which point back through their TemplateName property.
        /// </summary>
        [Aggregated]
        [Association("xpoTemplaceAlarmCodeReferencesxpoTemplateName")]
        public XPCollection<xpoTemplateAlarmCode> xpoTemplaceAlarmCodes {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
        }
    }
}
