/*
 * Copies a camera entity's connection settings into a web model and supplies the camera kinds an
 * editor can pick, keyed by the stored type byte.
 */
using DevExpress.Web;
using DevExpress.XtraScheduler;
using QuariNex.XpoData;
using QuariNex.XpoData.Elnenix;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

public partial class CameraModel : _BaseModel<xpoCamera>
{
    #region Content
    public byte type { get; set; }
    public string name { get; set; }
    public string location { get; set; }
    public string port { get; set; }
    public string login { get; set; }
    public string password { get; set; }
    #endregion

    #region Reference
    public xpoPartition Partition { get; set; }
    public CameraConfigModel ConfigViewModel { get; set; }
    #endregion

    #region static fields
    /// <summary>
    /// A fresh collection is built on each read, so a caller that changes it does not affect later
    /// reads; it holds two entries with values 0 and 1.
    /// </summary>
    public static ListEditItemCollection types
    {
        get
        {
            var items = new ListEditItemCollection();
            items.Add("AVTech", 0);
            items.Add("Melnonex", 1);
            return items;
        }
    }
    #endregion

    #region methods
    public override void GetData(xpoCamera model)
    {
        base.GetData(model);
        // A null entity leaves all fields at their previous values after the base call.
        if (model == null)
        {
            return;
        }
        // type keeps the stored byte, matching a value in types. location is read from the
        // entity's location.
        type = model.type;
        name = model.name;
        location = model.location;
        port = model.port;
        login = model.login;
        password = model.password;
    }
    #endregion
}
