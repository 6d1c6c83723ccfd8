namespace QuariNex.XpoData.Elnenix
{
  using System;
  using System.Data;
  using DevExpress.Xpo.DB.Helpers;
  using DevExpress.Xpo.DB;
  using DevExpress.Xpo;
  using System.Security.Cryptography;

  /// <summary>
  /// XPObject adds its own generated key and optimistic lock column, so eventid and fsgid are plain
  /// values and duplicates are not prevented.
  /// </summary>
  [ Persistent("TORBENIA") ]
  public class xpoTORBENIA : XPObject
  {
    public Int64 eventid { get; set; }
    public Int64 fsgid { get; set; }


    public xpoTORBENIA(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
  }
}
