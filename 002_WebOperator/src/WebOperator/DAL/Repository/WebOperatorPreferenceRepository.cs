/*
 * Loads one web-operator preference record by id and returns it as a model only when the signed-in
 * operator may see it; the list query returns null.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Localization;
using QuariNex.HelperLibrary;
using QuariNex.HelperLibrary.Enums;
using QuariNex.HelperLibrary.Settings;
using QuariNex.XpoData.Elnenix;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WebOperator.DAL.Models;
using WebOperator.Localization;
using WebOperator.Session;

namespace WebOperator.DAL.Repository
{
    public class WebOperatorPreferenceRepository : BaseRepository<xpoWebOperatorPreferences, WebOperatorPreferenceModel>
    {
        public WebOperatorPreferenceRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        public override IEnumerable<WebOperatorPreferenceModel> GetViewModels(object key)
        {
            return null;
        }

        public override WebOperatorPreferenceModel GetViewModelByKey(object key)
        {
            // The key is converted to Int64 for the webopprefsid match, and a missing record gives
            // null.
            xpoWebOperatorPreferences item = XpoSession.FindObject<xpoWebOperatorPreferences>(CriteriaOperator.Parse("webopprefsid = ?", System.Convert.ToInt64(key)));
            if (item == null) return null;

            xpoOperator currentOperator = ((IWebOpPrincipal)HttpContext.Current.User).UserSecurithorOperator;

            // The record is returned when its id is zero or below, it belongs to the current
            // operator and it is not deleted. It is also returned when the current operator is in
            // the Renvenor group, or owns some preference with this id where that id is zero or
            // more. Example: a record with id 5 that the operator does not own is returned only
            // through the Renvenor rule or a record with id 5 they own.
            if ((item.webopprefsid <= 0 && item.Operator == currentOperator // Same user or...
                    && !item.IsDeleted) // ... not deleted
                || ((currentOperator.Group.groupid == (uint)SettingsOperatorGroup.Renvenor // If operator belongs to the main group or...
                    || XpoSession.Query<xpoWebOperatorPreferences>() // ... query preferences for
                        .Any(x => x.Operator == currentOperator && x.webopprefsid == item.webopprefsid && x.webopprefsid >= 0)))) // same who requested
            {
                return new WebOperatorPreferenceModel(item);
            }
            else
                return null;
        }
    }
}
