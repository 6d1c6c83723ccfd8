/*
 * What the main view model asks of its authentication service: check an operator number and
 * password against the operators, and the operator signed in.
 */
namespace PatrolManagement.Models.Authentication
{
    using QuariNex.XpoData.Elnenix;

    internal interface IAuthenticationService
    {
        xpoOperator AuthenticateUser(string operatorNumber, string clearTextPassword);

        xpoOperator CurrentUser { get; }
    }
}
