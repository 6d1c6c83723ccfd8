/*
 * Holds an SMS gateway record as a view model: GetData lets the base class load first, then sets
 * Id from smsgatewayid and copies notes and gateways.
 */
using DevExpress.Xpo;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using QuariNex.XpoData.Elnenix;

namespace WebOperator
{
    public class SmsGatewayModel : _BaseModel<xpoSmsGateway>
    {

        string notes_ = "";
        public string notes
        {
            get { return notes_; }
            set { notes_ = value; }
        }

        string gateways_ = "";
        public string gateways
        {
            get { return gateways_; }
            set { gateways_ = value; }
        }

        public override void GetData(xpoSmsGateway model)
        {
            base.GetData(model);
            Id = model.smsgatewayid;
            // If model.notes or model.gateways is null, the property becomes null despite its
            // empty-string default.
            notes = model.notes;
            gateways = model.gateways;
        }
    }
}
