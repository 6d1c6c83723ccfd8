using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

public class LoginModel : IViewableLog
{
    /// <summary>
    /// Nullable so an empty operator number field binds as null instead of failing.
    /// </summary>
    public long? operatornumber { get; set; }
    public string password { get; set; }
    /// <summary>
    /// Null when the form did not say whether the login cookie outlives the browser session.
    /// </summary>
    public bool? RememberMe { get; set; }
}
