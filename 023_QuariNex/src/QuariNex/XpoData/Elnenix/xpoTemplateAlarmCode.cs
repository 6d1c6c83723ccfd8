/*
 * Maps template_alarmcodes, where each row is one alarm code within a named template, with its
 * priority, two type bytes, description and list order. The TemplateName reference is the child
 * end of the aggregated collection on xpoTemplateName.
 */
using DevExpress.Xpo;
using System;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("template_alarmcodes")]
    public class xpoTemplateAlarmCode : XPCustomObject
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(AutoGenerate = true)]
        public Int64 templatealarmcodeid { get; set; }

        public byte type { get; set; }

        [Association(@"xpoTemplaceAlarmCodeReferencesxpoPriority")]
        [Persistent("prioritynumber")]
        public xpoPriority Priority { get; set; }

        public byte autotype { get; set; }

        public string code { get; set; }

        public string description { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public string notes { get; set; }

        public int listorder { get; set; }

        /// <summary>
        /// This association string must match the one on xpoTemplateName.xpoTemplaceAlarmCodes
        /// character for character, or XPO cannot pair the two ends.
        /// </summary>
        [Persistent("templatenameid")]
        [Association(@"xpoTemplaceAlarmCodeReferencesxpoTemplateName")]
        public xpoTemplateName TemplateName { get; set; }
    }
}
