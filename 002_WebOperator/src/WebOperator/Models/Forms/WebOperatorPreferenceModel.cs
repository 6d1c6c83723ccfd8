/*
 * Form model for an operator's web preferences, holding the operator, an event viewer setting, a
 * language setting and the record key, filled from an xpoWebOperatorPreferences record.
 */
using WebOperator.Models;
using WebOperator.Models.Enum;
using WebOperator.Session;
using QuariNex.XpoData.WebOperatorShard;
using QuariNex.XpoData.Elnenix;

namespace WebOperator.Models.Forms
{
    public class WebOperatorPreferenceModel : _BaseModel<xpoWebOperatorPreferences>
    {
        public WebOperatorPreferenceModel() { }
        public WebOperatorPreferenceModel(WebOpPrincipal sessionPrincipal) { }
        public WebOperatorPreferenceModel(xpoWebOperatorPreferences item) { GetData(item); }

        xpoOperator _Operator;
        public xpoOperator Operator { get { return _Operator; } set { _Operator = value; } }
        byte _EventViewerPref;
        public byte EventViewerPref { get { return _EventViewerPref; } set { _EventViewerPref = value; } }
        byte _LanguagePref;
        public byte LanguagePref { get { return _LanguagePref; } set { _LanguagePref = value; } }
        long _WebOpPrefId;
        public long WebOpPrefId { get { return _WebOpPrefId; } set { _WebOpPrefId = value; } }

        /// <summary>
        /// Maps fields by hand because the record's names (eventviewer, language, webopprefsid)
        /// differ from the model's, so the base class's same-name copy would match only Operator.
        /// The key goes to WebOpPrefId and leaves the inherited Id untouched.
        /// </summary>
        public override void GetData(xpoWebOperatorPreferences model)
        {
            Operator = model.Operator;
            EventViewerPref = model.eventviewer;
            LanguagePref = model.language;
            WebOpPrefId = model.webopprefsid;
        }
    }
}
