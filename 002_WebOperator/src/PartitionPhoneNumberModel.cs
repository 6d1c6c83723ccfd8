/*
 * Maps a stored partition phone number onto a flat view model for the web pages. GetData copies
 * each field from the record, keeps a reference to the owning partition and sets ID from the
 * number's key.
 */
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using XPO.QuariNex.XpoData.Securithor;
using WebOperator.Classes;
using WebOperator.Code_Classes;
using QuariNex;
using QuariNex.Multimedia;

public partial class PartitionPhoneNumberModel : _BaseModel<xpoPartitionPhoneNumber>, IPhoneNumber
{

    public override void GetData(xpoPartitionPhoneNumber model)
    {
        notes = model.notes;
        phone = model.phonenumber;
        extension = model.extension;
        name = model.name;
        type = model.type;
        phonenumberid = model.phonenumberid;
        Partition = model.Partition;
        // ID takes the number's own key.
        ID = model.phonenumberid;
    }
    
    public string notes { get; set; }
    public string phone { get; set; }
    public string extension { get; set; }
    public string name { get; set; }
    public byte type { get; set; }
    public long? phonenumberid { get; set; }

    /// <summary>
    /// Holds the persistent partition object itself rather than a copy of its fields.
    /// </summary>
    public xpoPartition Partition { get; set; }
}
