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
            // The operator is found by number; the password column is decrypted on load, so it
            // compares with the clear text.
            long number;
            CurrentUser = null;
            if (!long.TryParse(operatorNumber, out number))
                return null;
            xpoOperator op = XPODataOperations.uowConnect().GetObjectByKey<xpoOperator>(number);
            if (op != null && op.password == clearTextPassword)
                CurrentUser = op;
            return CurrentUser;
        }

        public xpoOperator CurrentUser { get; private set; }
    }
}
