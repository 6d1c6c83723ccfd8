/*
 * Bundles a code with user, partition and city phone number lists and a call list; it has no base
 * model or GetData mapping.
 */
using System.Collections.Generic;
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

public class ModifyActionModel
{
    public string code { get; set; }
    public IEnumerable<UserPhoneNumberModel> userphonenumbers { get; set; }
    public IEnumerable<PartitionPhoneNumberModel> partitionphonenumbers { get; set; }
    public IEnumerable<CityPhoneNumberModel> cityphonenumbers { get; set; }
    public IEnumerable<ActionModel> calllist { get; set; }
}
