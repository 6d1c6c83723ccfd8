/*
 * Holds an account email entry's values (notes, address, and two flags that start false) plus the
 * owning account, as a view model over an xpoAccountEmail record.
 */
using System.Web;

public partial class AccountEmailModel:_BaseModel<QuariNex.XpoData.Elnenix.xpoAccountEmail>
{
    private string _notes;
    private string _email;
    private bool _sendreport = false;
    private bool _shared = false;
    private QuariNex.XpoData.Elnenix.xpoAccount _Account;

    public string notes
    {
        get { return _notes; }
        set { _notes = value; }
    }

    public string email
    {
        get { return _email; }
        set { _email = value; }
    }

    public bool sendreport
    {
        get { return _sendreport; }
        set { _sendreport = value; }
    }

    public bool shared
    {
        get { return _shared; }
        set { _shared = value; }
    }

    public QuariNex.XpoData.Elnenix.xpoAccount Account
    {
        get { return _Account; }
        set { _Account = value; }
    }

    public override void GetData(QuariNex.XpoData.Elnenix.xpoAccountEmail model)
    {
        // Only runs the base mapping; this override copies none of the fields above from the
        // record.
        base.GetData(model);
    }
}
