/*
 * Holds a language setting and a company logo as raw bytes.
 */
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

public partial class OptionsModel
{
    public string language { get; set; }
    public byte[] companylogo { get; set; }
}
