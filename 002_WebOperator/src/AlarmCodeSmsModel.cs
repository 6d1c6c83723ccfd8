using DevExpress.Web;
using DevExpress.XtraPrinting;
using QuariNex.XpoData.Elnenix;
using System.Web;

public class AlarmCodeSmsModel : _BaseModel<xpoAlarmCodeSms>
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
    /// <summary>
    /// Copies the entity into the flat fields. A null model leaves everything as the base call set
    /// it.
    /// </summary>
    public override void GetData(xpoAlarmCodeSms model)
    {
        base.GetData(model);
        if (model == null)
        {
            return;
        }

        notes = model.Notes;
        destinations = model.Destinations;
        AlarmCode = model.AlarmCode;
        SmsGateway = model.SmsGateway;
        // With no gateway, the id is 0 and both gateway texts are empty strings, so views never
        // get null here.
        smsgatewayid = (SmsGateway != null) ? SmsGateway.Oid : 0;
        gateways = (SmsGateway != null) ? SmsGateway.Notes : "";
        gatewaynotes = (SmsGateway != null) ? SmsGateway.Name : "";
    }

    public override bool Equals(object obj)
    {
        return true;
    }
    #endregion
}
