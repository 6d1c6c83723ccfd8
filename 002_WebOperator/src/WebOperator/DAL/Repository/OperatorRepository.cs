/*
 * Maps operator records, typed xpoOperator, to OperatorModel view models over an XPO unit of work.
 * The keyed lookup, the keyed list and the parameterless list overload all return null for any
 * input.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Web.Configuration;

using DevExpress.Xpo;

using QuariNex.XpoData.Elnenix;
using QuariNex.XpoData.Elnenix.Types;

using WebOperator.Models.ViewModels;

namespace WebOperator.DAL.Repository
{
    public class OperatorRepository : BaseRepository<xpoOperator, OperatorModel>
    {
        public OperatorRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        //
        // Operator Repository : BaseRepository<xpoOperator, OperatorModel>
        //
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IEnumerable<OperatorModel> GetViewModels(object operatorNumber)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEnumerable<OperatorModel> GetViewModels()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override OperatorModel GetViewModelByKey(object operatorNumber)
        {
            return null;
        }
    }
}
