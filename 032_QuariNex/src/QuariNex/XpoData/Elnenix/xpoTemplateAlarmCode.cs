/*
 * Maps table template_alarmcodes. Each row is one code entry that belongs to an xpoTemplateName
 * through column templatenameid. It carries a priority reference stored in prioritynumber, two
 * byte-sized type fields, code, description, notes of unlimited length and an int listorder. Its
 * TemplateName reference pairs with the aggregated xpoTemplaceAlarmCodes collection on
 * xpoTemplateName, so these rows are owned by their template.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using System.Drawing;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("template_alarmcodes")]
    public class xpoTemplateAlarmCode : XPCustomObject {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }
        [Key(true)]
        public Int64 templatealarmcodeid {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// A byte column holds 0 to 255, and a larger int only fits through an explicit cast, which
        /// wraps the value.
        /// </summary>
        public byte type {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Persistent names the foreign-key column prioritynumber while the property keeps the name
        /// Priority. XPO pairs this reference with the xpoPriority end that carries the same
        /// association name.
        /// </summary>
        [Persistent("prioritynumber")]
        [Association("xpoTemplaceAlarmCodeReferencesxpoPriority")]
        public xpoPriority Priority {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public byte autotype {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string code {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string description {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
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
        public int listorder {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// xpoTemplateName marks its end of this association Aggregated, so deleting a template
        /// name also deletes every xpoTemplateAlarmCode that references it.
        /// </summary>
        [Association("xpoTemplaceAlarmCodeReferencesxpoTemplateName")]
        [Persistent("templatenameid")]
        public xpoTemplateName TemplateName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

	}
}
