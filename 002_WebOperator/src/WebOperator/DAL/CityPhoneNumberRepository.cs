/*
 * Lists the phone numbers of one city, or fetches one number by key through the base lookup,
 * copying each stored record into a CityPhoneNumberModel with InvokeClone.
 */
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WebOperator.Common;
using QuariNex.Helpers;

namespace WebOperator.DAL
{
	public class CityPhoneNumberRepository : BaseRepository<QuariNex.XpoData.Elnenix.xpoCityPhoneNumber, CityPhoneNumberModel>
	{
		public CityPhoneNumberRepository(UnitOfWork XpoSession) : base(XpoSession)
		{
		}

		public override IEnumerable<CityPhoneNumberModel> GetViewModels(object key)
		{
			Global.CheckPartition();
			var query = new XPQuery<QuariNex.XpoData.Elnenix.xpoCityPhoneNumber>(XpoSession);
			// The key must be a boxed long city id; ToList runs the query once, while the model
			// projection below runs anew on each enumeration of the result.
			var list = query.Where(item => item.City.cityid == (long)key).ToList();
			var scs = list.Select(item =>
			{
				var vm = new CityPhoneNumberModel();
				vm.InvokeClone(item);
				return vm;
			});

			return scs;
		}

		public override CityPhoneNumberModel GetViewModelByKey(object key)
		{
			var vm = new CityPhoneNumberModel();
			var m = GetXpo(key);

			vm.InvokeClone(m);

			return vm;
		}
	}
}
