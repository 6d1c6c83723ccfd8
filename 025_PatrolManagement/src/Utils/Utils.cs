/*
 * Helpers of the guard screens: files beside the program, a username already taken, and whether a
 * new guard account can be used with the patrol protocol.
 */
namespace PatrolManagement
{
    using System;
    using System.IO;
    using System.Linq;
    using QuariNex.XpoData.Elnenix;

    public static class Utils
    {
        public static string getCurrentLocationOfAssembly(string relativePath)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(Utils).Assembly.Location), relativePath);
        }

        public static bool IsContainSameOne(string username, IQueryable<xpoGuard> guards)
        {
            return guards.Any(g => g.username == username);
        }

        /// <summary>
        /// The account can be used when the patrol protocol is registered and the guard has a
        /// username and a password.
        /// </summary>
        public static bool IsPatrollerAccountAvailable(string username, string password, ObjectPatroller patroller)
        {
            return patroller != null && !string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password);
        }
    }

    /// <summary>
    /// A protocol object of the program (PatrolManagementEntryPoint.cBase), found by its name.
    /// </summary>
    public class ObjectBase
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// The patrol protocol: guards' accounts are used through it.
    /// </summary>
    public class ObjectPatroller : ObjectBase
    {
    }
}
