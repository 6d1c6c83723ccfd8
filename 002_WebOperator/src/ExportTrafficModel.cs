/*
 * Holds export settings: event count, content options, paper size, orientation, and whether output
 * goes to PDF or email.
 */
using System.Web;
using System.Drawing.Printing;

public partial class ExportTrafficModel
{
    public int nbevents { get; set; }
    public bool showadditionalinfo { get; set; }
    public bool showcomments { get; set; }
    public PaperKind papersize { get; set; }
    public bool landscape { get; set; }
    public tExportTo exportto { get; set; }
    public string emailto { get; set; }

    public enum tExportTo : byte
    {
        PDF = 0,
        Email = 1,
    }
}
