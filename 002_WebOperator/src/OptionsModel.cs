using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

public class OptionsModel
{
    public string language { get; set; }
    /// <summary>
    /// Raw logo bytes, or null when no logo is set.
    /// </summary>
    public byte[] companylogo { get; set; }
}
