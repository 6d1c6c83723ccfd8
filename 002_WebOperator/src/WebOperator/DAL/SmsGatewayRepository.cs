using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DevExpress.Xpo;
using QuariNex.DevUtils;
using QuariNex.XpoData;
using QuariNex.XpoData.Elnenix;
using WebOperator.Models;
using WebOperator.ViewModels;
using System.Data.Common;
using QuariNex.BusinessRules;
using QuariNex.XpoData.SecurithorClasses;

namespace WebOperator.DAL
{
    public class SmsGatewayRepository: BaseRepository <xpoSmsGateway,SmsGatewayModel>
    {
        public SmsGatewayRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        /// <summary>
        /// The key is ignored; only gateways marked "Accessible" are listed, sorted by name.
        /// </summary>
        public override IEnumerable<SmsGatewayModel> GetViewModels(object key)
        {
            return Xpo.Query<SmsGatewayModel>()
                    .Where(p => p.accessibilitystatus == "Accessible")
                    .Select(p => p)
                    .OrderBy(p => p.name);
        }

        public override SmsGatewayModel GetViewModelByKey(object key)
        {
            // The key must be a boxed Guid; SingleOrDefault throws if two gateways share an id.
            return Xpo.Query<SmsGatewayModel>()
                    .Where(p => p.id == (Guid)key)
                    .Select(p => p).SingleOrDefault();
        }
    }
}
