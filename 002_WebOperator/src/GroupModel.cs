/*
 * Copies an xpoGroup record into a plain model; GetData maps groupid to Id.
 */
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

public class GroupModel : _BaseModel<xpoGroup>
{
    public string name { get; set; }
    public string notes { get; set; }
	public string email { get; set; }
	/// <summary>
	/// Stays true unless GetData overwrites it from the record.
	/// </summary>
	public bool np_select { get; set; } = true;
	
	public override void GetData(xpoGroup model)
    {
        Id = model.groupid;
        name = model.name;
        notes = model.notes;
        email = model.email;
        np_select = model.np_select;
    }
}
