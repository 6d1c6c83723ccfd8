/*
 * A plain holder pairing a partition key with three boolean state flags.
 */
using System.Web;

public class ExportAccountManagementModel
{
    public string partitionkey { get; set; }
    public bool armed { get; set; }
    public bool disabled { get; set; }
    public bool testmode { get; set; }
}
