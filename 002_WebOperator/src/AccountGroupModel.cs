/*
 * Pairs an account with a group as a view model over an xpoAccountGroup link record; both
 * references start null, and GetData leaves them to the base mapping.
 */
using System.Web;

public class AccountGroupModel:_BaseModel<QuariNex.XpoData.Elnenix.xpoAccountGroup>
{
    private QuariNex.XpoData.Elnenix.xpoAccount _Account = null;
    private QuariNex.XpoData.Elnenix.xpoGroup _Group = null;

    public QuariNex.XpoData.Elnenix.xpoAccount Account
    {
        get { return _Account; }
        set { _Account = value; }
    }

    public QuariNex.XpoData.Elnenix.xpoGroup Group
    {
        get { return _Group; }
        set { _Group = value; }
    }

    public override void GetData(QuariNex.XpoData.Elnenix.xpoAccountGroup model)
    {
        base.GetData(model);
    }
}
