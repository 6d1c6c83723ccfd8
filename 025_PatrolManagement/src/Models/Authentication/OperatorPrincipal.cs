/*
 * Principal that wraps an OperatorIdentity. The public Identity property gives callers the
 * operator-specific type, while the explicit IPrincipal.Identity serves framework code that asks
 * for a plain IIdentity.
 */
namespace PatrolManagement.Models.Authentication
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using System.Windows;

    internal class OperatorPrincipal : IPrincipal
    {
        private OperatorIdentity _identity;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsInRole(string role)
        {
            return true;
        }

        // Properties
        public OperatorIdentity Identity { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Implemented explicitly so that the public Identity can expose the narrower
        /// OperatorIdentity type without clashing with the interface member.
        /// </summary>
        IIdentity IPrincipal.Identity { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } }
    }
}
