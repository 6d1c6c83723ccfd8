/*
 * Lists and fetches SMS gateway records as SmsGatewayModel copies made with InvokeClone.
 */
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
        /// The key is ignored; every gateway is listed, sorted by its notes (its name).
        /// </summary>
        public override IEnumerable<SmsGatewayModel> GetViewModels(object key)
        {
            // All gateways are loaded with ToList before mapping, so the sort by notes runs in
            // memory on the models.
            return Xpo.Query<xpoSmsGateway>().ToList()
                    .Select(p => { var vm = new SmsGatewayModel(); vm.InvokeClone(p); return vm; })
                    .OrderBy(p => p.notes);
        }

        public override SmsGatewayModel GetViewModelByKey(object key)
        {
            // The key is passed straight to GetObjectByKey, and a missing gateway gives null
            // rather than an empty model.
            var gateway = Xpo.GetObjectByKey<xpoSmsGateway>(key);
            if (gateway == null) return null;
            var vm = new SmsGatewayModel();
            vm.InvokeClone(gateway);
            return vm;
        }
    }
}
