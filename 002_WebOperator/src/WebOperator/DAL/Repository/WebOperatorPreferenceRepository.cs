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
            xpoWebOperatorPreferences item = UnitOfWork.FindObject<xpoWebOperatorPreferences>(CriteriaOperator.Parse("Oid = ?", key.AdaptToType<long>()));
            if (item == null) return null;

            xpoOperator currentOperator = ((IWebOpPrincipal)HttpContext.Current.User).UserSecurithorOperator;

            if ((item.OID <= 0 && item.OperatorInGroup == currentOperator // Same user or...
                    && !item.IsDeleted) // ... not deleted
                || ((currentOperator.Group.Oid == (uint)SettingsOperatorGroup.Renvenor // If operator belongs to the main group or...
                    || UnitOfWork.Query<xpoWebOperatorPreferences>() // ... query preferences for
                        .Any(x => x.OperatorInGroup == currentOperator && x.Id == item.Id && x.OID >= 0)))) // same who requested
            {
                Localizer loc = new Localizer(LocalizerSection.Controller);
                return new WebOperatorPreferenceModel(item, loc);
            }
            else
                return null;
        }
    }
}
