/*
 * Maps a camera channel entity to a web model, carrying the owning camera's name as plain text;
 * the logger constructor fills it at once through GetData.
 */
using DevExpress.Web;
using DevExpress.XtraScheduler;
using QuariNex.XpoData;
using QuariNex.XpoData.Elnenix;
using System.Web;

public partial class CameraChannelModel : _BaseModel<xpoCameraChannel>
{
    #region Content
    public string name { get; set; }
    public string notes { get; set; }
    #endregion

    #region Reference
    public int channelid { get; set; }
    public string cameraname { get; set; }
    public xpoCamera Camera { get; set; }
    #endregion

    #region methods
    public CameraChannelModel() { }

    /// <summary>
    /// The logger is handed to the base constructor, which runs before GetData.
    /// </summary>
    public CameraChannelModel(xpoCameraChannel model, WebOperator.Controllers.Filters.LogHandler logger) : base(logger)
    {
        GetData(model);
    }

    public override void GetData(xpoCameraChannel model)
    {
        base.GetData(model);
        if (model == null)
        {
            return;
        }

        name = model.name;
        notes = model.notes;
        channelid = model.channelid;
        // A channel with no camera gets an empty camera name rather than null.
        cameraname = (model.Camera != null) ? model.Camera.name : "";
    }

    public override bool Equals(object obj)
    {
        return ReferenceEquals(this, obj);
    }

    #endregion

}
