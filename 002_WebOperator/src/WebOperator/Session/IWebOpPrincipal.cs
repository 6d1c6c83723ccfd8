namespace WebOperator.Session
{
    using System.Security.Principal;
    using System;

    public partial interface IWebOpPrincipal : IPrincipal
    {
        #region Properties
        string SessionId { get; set; }
        DateTime LastActivity { get; set; }
        DateTime LoggedOnAt { get; set; }
        long OperatorId { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Locale { get; set; }
        int SessionTimeOut { get; set; }
        /// <summary>
        /// The value is nullable, so an operator may belong to no group.
        /// </summary>
        long? GroupId { get; set; }
        OperatorRights Rights { get; set; }
        /// <summary>
        /// Kept on the principal together with LastActivity, so the session state travels with the
        /// identity.
        /// </summary>
        bool IsBeingKicked { get; set; }
        /// <summary>
        /// True once an operator has logged in with this principal.
        /// </summary>
        bool IsWebOperatorLogged { get; }
        /// <summary>
        /// Whether the logged-in operator may use the operator pages; null before login.
        /// </summary>
        bool? HasAccess { get; set; }
        #endregion
    }
}
