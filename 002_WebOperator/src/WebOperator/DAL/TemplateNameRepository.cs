/*
 * Ties template name records, typed xpoTemplateName, to TemplateNameModel through BaseRepository
 * over an XPO unit of work. Both the list and the keyed lookup overrides return null for any key.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Web.Configuration;

using DevExpress.Xpo;

using QuariNex.XpoData.Elnenix;
using QuariNex.XpoData.Elnenix.Types;

using WebOperator.Models.ViewModels;

namespace WebOperator.DAL
{
    //
    // TemplateName Repository
    //
    public class TemplateNameRepository : BaseRepository<xpoTemplateName, TemplateNameModel>
    {
        /// <summary>
        /// The session goes straight to the base constructor; nothing else is stored here.
        /// </summary>
        public TemplateNameRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        #region Security

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IEnumerable<TemplateNameModel> GetViewModels(object key)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TemplateNameModel GetViewModelByKey(object key)
        {
            return null;
        }
        #endregion
    }
}
