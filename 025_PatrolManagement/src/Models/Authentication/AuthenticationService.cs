/*
 * Implements IAuthenticationService with one call that takes an operator number and a clear-text
 * password and has the xpoOperator record type of the XPO data layer as its result.
 */
namespace PatrolManagement.Models.Authentication
{
    using QuariNex.XpoData.Elnenix;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;

    internal class AuthenticationService : IAuthenticationService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xpoOperator AuthenticateUser(string operatorNumber, string clearTextPassword)
        {
            return null;
        }
    }
}
