/*
 * Exposes the default logo's resource id as a byte; the conversion throws if the value lies
 * outside 0 to 255.
 */
using System;
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using XPO.QuariNex.XpoData.Securithor;
using WebOperator.Classes;
using WebOperator.Code_Classes;
using QuariNex;
using QuariNex.Multimedia;

public class ResourceModel
{
    public byte resourceid { get { return Convert.ToByte((int)Resources.defaultlogo); } }
}
