/*
 * Principal that wraps an OperatorIdentity. The public Identity property gives callers the
 * operator-specific type, while the explicit IPrincipal.Identity serves framework code that asks
 * for a plain IIdentity.
 */
namespace PatrolManagement.Models.Authentication
{
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using System.Windows;

    internal class OperatorPrincipal : IPrincipal
    {
        private OperatorIdentity _identity;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsInRole(string role)
        {
            return this._identity.Roles.Contains(role);
        }

        // Properties
        public OperatorIdentity Identity { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._identity; } [MethodImpl(MethodImplOptions.NoInlining)] set { this._identity = value; } }

        /// <summary>
        /// Implemented explicitly so that the public Identity can expose the narrower
        /// OperatorIdentity type without clashing with the interface member.
        /// </summary>
        IIdentity IPrincipal.Identity { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } }
    }
}
