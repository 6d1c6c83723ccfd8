/*
 * Wraps a priority record in a view model whose only filled value is ID, taken from the priority
 * number.
 */
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using XPO.QuariNex.XpoData.Securithor;
using WebOperator.Classes;
using WebOperator.Code_Classes;
using QuariNex;
using QuariNex.Multimedia;

public class PriorityModel : _BaseModel<xpoPriority>
{
    public override void GetData(xpoPriority model)
    {
        ID = model.prioritynumber;
    }
}
