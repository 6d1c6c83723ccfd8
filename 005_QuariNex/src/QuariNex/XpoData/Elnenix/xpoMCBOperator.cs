using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// An operator of the guard patrol side, logged by LogManager through its xpoIUser userid.
    /// Only what that caller needs: a user of its own table, joined to "iuser" on the inherited key.
    /// </summary>
    [Persistent("mcb_operators")]
    public class xpoMCBOperator : xpoIUser
    {
        public xpoMCBOperator() : base()
        {

        }

        public xpoMCBOperator(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
