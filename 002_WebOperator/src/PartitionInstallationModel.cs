/*
 * GetData copies an xpoPartitionInstallation record into this model, keeping the partition and
 * installer objects and deriving installerid from the installer.
 */
using System;
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

public partial class PartitionInstallationModel : _BaseModel<xpoPartitionInstallation>
{
    public string name { get; set; }
	/// <summary>
	/// Local time at construction; GetData leaves it unchanged.
	/// </summary>
	public DateTime date { get; set; } = DateTime.Now;
    public string comments { get; set; }
	public string receiverinfo { get; set; }
	public string transmitterinfo { get; set; }
    public long? installerid { get; set; }
	public string installername { get; set; }
    public xpoPartition Partition { get; set; }
    public xpoInstaller Installer { get; set; }
	
	public override void GetData(xpoPartitionInstallation model)
    {
        Id = model.partitioninstallationid;
        name = model.name;
        comments = model.comments;
        receiverinfo = model.receiverinfo;
        transmitterinfo = model.transmitterinfo;
        Partition = model.Partition;
        Installer = model.Installer;
        // Null when no installer is linked instead of dereferencing null; an installer with
        // installerid 7 gives 7.
        installerid = model.Installer == null ? (long?)null : model.Installer.installerid;
    }
}
