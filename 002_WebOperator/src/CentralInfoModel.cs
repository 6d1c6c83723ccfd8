/*
 * Reads a version record's station serial, web and main-part versions and account name into static
 * fields shared by all instances, holding the last values loaded.
 */
using DevExpress.Web;
using QuariNex.XpoData.Elnenix;
using System.Web;

public class CentralInfoModel : _BaseModel<xpoVersion>
{
    public static string serial;
    public static string stnetversion;

    public static string stversion;
    public static string companyname;

    public override void GetData(xpoVersion model)
    {
        base.GetData(model);

        // When a base version exists, its station is read instead of this version's; the model and
        // the station must not be null.
        if (model.BaseVersion != null)
        {
            xpoVersion version = model.BaseVersion;
            xpoStation station = version.Station;
            serial = station.Code;
            // A missing web part, main part or account leaves the earlier static value.
            if (station.StationWeb != null) stnetversion = station.StationWeb.FriendlyVersion;
            if (station.MainPart != null) stversion = station.MainPart.FriendlyVersion;
            if (station.Account != null) companyname = station.Account.accountname;
        }
        else
        {
            xpoStation station = model.Station;
            serial = station.Code;
            if (station.StationWeb != null) stnetversion = station.StationWeb.FriendlyVersion;
            if (station.MainPart != null) stversion = station.MainPart.FriendlyVersion;
            if (station.Account != null) companyname = station.Account.accountname;
        }
    }
}
