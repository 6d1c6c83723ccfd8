/*
 * DevExpress grid whose RequestSynchronizationCore override has an empty body and never calls the
 * base method, so the base grid's synchronization request is not carried out.
 */
namespace PatrolManagement.Models.Helpers
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using DevExpress.Xpf.Grid;

    internal class CustomGridControl : GridControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void RequestSynchronizationCore()
        {
        }
    }
}
