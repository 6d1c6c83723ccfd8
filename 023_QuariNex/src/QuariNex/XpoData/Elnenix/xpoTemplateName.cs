/*
 * Maps template_names and gathers a template's alarm codes. Because the collection is aggregated,
 * saving or deleting a template also saves or deletes its codes.
 */
using DevExpress.Xpo;
using System;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("template_names")]
    public class xpoTemplateName : XPCustomObject
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(AutoGenerate = true)]
        public Int64 templatenameid { get; set; }

        public string name { get; set; }

        [Association(@"xpoTemplaceAlarmCodeReferencesxpoTemplateName")]
        [Aggregated]
        public XPCollection<xpoTemplateAlarmCode> xpoTemplaceAlarmCodes
        {
            // The string passed to GetCollection must equal the property name.
            get { return GetCollection<xpoTemplateAlarmCode>("xpoTemplaceAlarmCodes"); }
        }
    }
}
