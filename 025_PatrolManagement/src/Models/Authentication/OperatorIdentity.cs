/*
 * Operator identity for the WPF principal, exposing an operator number, name, e-mail and role list
 * behind the standard IIdentity contract. The constructor routes every argument through its
 * property's private setter, so these values can only be set when the object is built.
 * AnonymousIdentity derives from this class and passes empty values to the same constructor.
 */
namespace PatrolManagement.Models.Authentication
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using System.Windows;

    internal class OperatorIdentity : IIdentity
    {
        private string _operatorNumber;
        private string _name;
        private string _email;
        private string[] _roles;

        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OperatorIdentity(string operatorNumber, string name, string email, string[] roles)
        {
            // The operatorNumber, Name, Email and Roles setters are private, so this constructor
            // is the only place from outside the properties that assigns them.
            this.operatorNumber = operatorNumber;
            this.Name = name;
            this.Email = email;
            this.Roles = roles;
        }

        // Properties
        public string AuthenticationType { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } }
        public string Email { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] private set { } }
        public bool IsAuthenticated { [MethodImpl(MethodImplOptions.NoInlining)] get { return !string.IsNullOrEmpty(this._name); } }
        public string Name { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._name; } [MethodImpl(MethodImplOptions.NoInlining)] private set { this._name = value; } }
        public string operatorNumber { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] private set { } }
        public string[] Roles { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._roles; } [MethodImpl(MethodImplOptions.NoInlining)] private set { this._roles = value; } }
    }
}
