/*
 * Identity for a user who has not signed in, built from empty strings and an empty role array
 * rather than from nulls.
 */
namespace PatrolManagement.Models.Authentication
{
    using System.Runtime.CompilerServices;

    internal class AnonymousIdentity : OperatorIdentity
    {
        public AnonymousIdentity()
            : base(string.Empty, string.Empty, string.Empty, new string[] { })
        {
        }
    }
}
