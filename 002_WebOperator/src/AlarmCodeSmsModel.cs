/*
 * Copies an SMS alarm-code entity into a flat web model, lifting the linked gateway's id, gateways
 * and notes into plain fields.
 */
using DevExpress.Web;
using DevExpress.XtraPrinting;
using QuariNex.XpoData.Elnenix;
using System.Web;

public partial class AlarmCodeSmsModel : _BaseModel<xpoAlarmCodeSms>
{
    #region Content
    public string notes { get; set; }
    public string destinations { get; set; }
    public string gateways { get; set; }
    public string gatewaynotes { get; set; }
    #endregion

    #region Reference
    public xpoAlarmCode AlarmCode { get; set; }
    public xpoSmsGateway SmsGateway { get; set; }
    public long smsgatewayid { get; set; }
    #endregion

    #region methods
    public override void GetData(xpoAlarmCodeSms model)
    {
        base.GetData(model);
        // A null entity still reaches base.GetData, then leaves these fields unchanged.
        if (model == null)
        {
            return;
        }

        notes = model.notes;
        destinations = model.destinations;
        AlarmCode = model.AlarmCode;
        SmsGateway = model.SmsGateway;
        // Without a gateway, the id becomes 0 and both gateway texts become empty strings.
        smsgatewayid = (SmsGateway != null) ? SmsGateway.smsgatewayid : 0;
        gateways = (SmsGateway != null) ? SmsGateway.gateways : "";
        gatewaynotes = (SmsGateway != null) ? SmsGateway.notes : "";
    }

    /// <summary>
    /// Equality is by reference, so two models of one entity are unequal.
    /// </summary>
    public override bool Equals(object obj)
    {
        return ReferenceEquals(this, obj);
    }
    #endregion
}
