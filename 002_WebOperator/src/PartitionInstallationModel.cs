using System;
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

public class PartitionInstallationModel : _BaseModel<xpoPartitionInstallation>
{
    public string name { get; set; }
	/// <summary>
	/// Defaults to the local time when the model is created, not when it is saved.
	/// </summary>
	public DateTime date { get; set; } = DateTime.Now;
    public string comments { get; set; }
	public string receiverinfo { get; set; }
	public string transmitterinfo { get; set; }
    /// <summary>
    /// installerid is nullable, so an installation may have no installer.
    /// </summary>
    public long? installerid { get; set; }
	public string installername { get; set; }
    public xpoPartition Partition { get; set; }
    public xpoInstaller Installer { get; set; }
	
	/// <summary>
	/// GetData copies nothing, so all fields keep their defaults.
	/// </summary>
	public override void GetData(xpoPartitionInstallation model)
    {
    }
}
