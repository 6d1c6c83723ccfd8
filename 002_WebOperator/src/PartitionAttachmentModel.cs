/*
 * GetData copies an xpoPartitionAttachment record into this model, mapping attachmentid to Id and
 * carrying file bytes, name, description and partition.
 */
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

public partial class PartitionAttachmentModel : _BaseModel<xpoPartitionAttachment>
{
    public string description { get; set; }
    public byte[] data { get; set; }
    public string filename { get; set; }
    public xpoPartition Partition { get; set; }

    public override void GetData(xpoPartitionAttachment model)
    {
        Id = model.attachmentid;
        description = model.description;
        data = model.data;
        filename = model.filename;
        // Keeps the xpoPartition object itself, not a key.
        Partition = model.Partition;
    }
}
