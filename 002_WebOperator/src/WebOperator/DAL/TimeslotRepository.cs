/*
 * Reads timeslot records into TimeslotModel view models, either one by key or all those belonging
 * to a schedule id.
 */
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WebOperator.Common;
using QuariNex.XpoData.Elnenix;

namespace WebOperator.DAL
{
	public class TimeslotRepository : BaseRepository<xpoTimeslot, TimeslotModel>
	{
		public TimeslotRepository(UnitOfWork XpoSession) : base(XpoSession)
		{
		}

		public override TimeslotModel GetViewModelByKey(object key)
		{
			var vm = new TimeslotModel();
			var m  = GetXpo(key);

			// An unknown key yields an empty model rather than null.
			if(m != null)
				vm.InvokeClone(m);

			return vm;
		}

		public override IEnumerable<TimeslotModel> GetViewModels(object schedule)
		{
			Global.CheckPartition();

			var query	= new XPQuery<xpoTimeslot>(XpoSession);
			// The schedule argument must be a boxed long.
			var list	= query.Where(c => c.Schedule.scheduleid == (long)schedule).ToList();
			var scs		= list.Select(c => {
				var vm = new TimeslotModel();
				
				vm.InvokeClone(c);
				
				return vm;	
			});

			return scs;
		}
	}
}
