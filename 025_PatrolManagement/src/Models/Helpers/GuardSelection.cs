/*
 * Wraps an xpoGuard with an IsChecked flag, so that a list or grid can show a check box for
 * choosing each guard while the selection state stays outside the database record.
 */
namespace PatrolManagement.Models.Helpers
{
    using QuariNex.XpoData.Elnenix;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;

    internal class GuardSelection
    {
        private xpoGuard _guard;
        private bool _ischecked;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GuardSelection(xpoGuard guard)
        {
        }

        // Properties
        public xpoGuard guard { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        public bool IsChecked { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
    }
}
