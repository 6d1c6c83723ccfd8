/*
 * What the program holds while it runs: the unit of work of the screens, the protocol objects
 * (the patrol protocol among them) and whether the guard screen opened for a new user.
 */
namespace PatrolManagement
{
    using System.Collections.Generic;
    using DevExpress.Xpo;

    public static class PatrolManagementEntryPoint
    {
        public const string ProtocolNamePatroller = "Patroller";

        public static UnitOfWork uow;

        public static List<ObjectBase> cBase = new List<ObjectBase>();

        public static bool newUser;
    }
}
