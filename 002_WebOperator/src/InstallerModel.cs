/*
 * Model for an installer, with a name and a static list of installers.
 */
using System.Collections.Generic;
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

public class InstallerModel : _BaseModel<xpoInstaller>
{
    public string installername { get; set; }

    /// <summary>
    /// Static: one list shared by all instances.
    /// </summary>
    public static IEnumerable<InstallerModel> installers { get; set; }

    public override void GetData(xpoInstaller model)
    {
    }
}
