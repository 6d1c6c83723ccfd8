/*
 * Holds an alarm code within a template as a view model, keeping its priority and template name
 * objects alongside scalar settings such as code, description, list order, priority number and
 * auto type. Strings start empty, numbers start at zero, and Priority and TemplateName start at
 * their type's default.
 */
using DevExpress.Xpo;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using QuariNex.XpoData.Elnenix;

namespace WebOperator
{
    public class TemplateAlarmCodeModel : _BaseModel<xpoTemplateAlarmCode>
    {
        xpoPriority priority_ = default(xpoPriority);
        public xpoPriority Priority
        {
            get { return priority_; }
            set { priority_ = value; }
        }

        xpoTemplateName templateName_ = default(xpoTemplateName);
        public xpoTemplateName TemplateName
        {
            get { return templateName_; }
            set { templateName_ = value; }
        }

        byte type_ = default(byte);
        public byte type
        {
            get { return type_; }
            set { type_ = value; }
        }

        string code_ = "";
        public string code
        {
            get { return code_; }
            set { code_ = value; }
        }

        string description_ = "";
        public string description
        {
            get { return description_; }
            set { description_ = value; }
        }

        string notes_ = "";
        public string notes
        {
            get { return notes_; }
            set { notes_ = value; }
        }

        int listorder_ = default(int);
        public int listorder
        {
            get { return listorder_; }
            set { listorder_ = value; }
        }

        long prioritynumber_ = default(long);
        public long prioritynumber
        {
            get { return prioritynumber_; }
            set { prioritynumber_ = value; }
        }

        byte autotype_ = default(byte);
        public byte autotype
        {
            get { return autotype_; }
            set { autotype_ = value; }
        }

        /// <summary>
        /// C# names are case sensitive, so this string is separate from TemplateName above; setting
        /// one does not change the other.
        /// </summary>
        string templatename_ = "";
        public string templatename
        {
            get { return templatename_; }
            set { templatename_ = value; }
        }
        
        /// <summary>
        /// Only the base load runs, so none of the fields declared here are copied from model by
        /// this override, and they keep their initial values unless set elsewhere.
        /// </summary>
        public override void GetData(xpoTemplateAlarmCode model)
        {
            base.GetData(model);
        }
    }
}
