/*
 * The check a guard passes before it is saved from the guard screen: a username, a first and a
 * last name.
 */
namespace PatrolManagement
{
    using System;
    using QuariNex.XpoData.Elnenix;

    public static class GuardValidation
    {
        public static void Validate(this xpoGuard guard)
        {
            if (string.IsNullOrWhiteSpace(guard.username) || string.IsNullOrWhiteSpace(guard.firstname) || string.IsNullOrWhiteSpace(guard.lastname))
                throw new InvalidOperationException("A guard needs a username, a first name and a last name.");
        }
    }
}
