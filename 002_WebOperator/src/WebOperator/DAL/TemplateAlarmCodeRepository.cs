/*
 * Turns a stored template alarm code, found by a long key, into a TemplateAlarmCodeModel that
 * carries only its code and description. The list override returns null for any key.
 */
using System;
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
    // TemplateAlarmCodeRepository
    //
    public class TemplateAlarmCodeRepository : BaseRepository<xpoTemplateAlarmCode, TemplateAlarmCodeModel>
    {
        public TemplateAlarmCodeRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        #region Security

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IEnumerable<TemplateAlarmCodeModel> GetViewModels(object key)
        {
            return null;
        }

        /// <summary>
        /// NoInlining stops the JIT from folding this method into its callers, so it keeps its own
        /// frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TemplateAlarmCodeModel GetViewModelByKey(object key)
        {
            // Only ArgumentNullException becomes a null result. A key boxed from an int, for
            // example 5 rather than 5L, fails the unboxing cast with InvalidCastException, which
            // reaches the caller.
            try
            {
                // if key was not a long, the exception will pop up
                //
                var alarmcode = (long)key;

                // Find if its allowd to return this object
                // if yes, return, else throw exception
                //
                var xpo = GetXpo(alarmcode);

                // Only code and description are copied; other fields of the stored record do not
                // reach the model.
                return new TemplateAlarmCodeModel
                {
                    code = xpo.code,
                    description = xpo.description
                };
            }
            catch (ArgumentNullException)
            {
                return null;
            }
        }

        #endregion
    }
}
