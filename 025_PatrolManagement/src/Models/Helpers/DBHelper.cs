/*
 * Static setup for the DevExpress XPO data layer, called through SetupXPOLayer, which takes no
 * arguments. Its state lives in static fields: a database path that can change, plus a timestamp
 * string and a backup-folder string that are read-only and so fixed once per process.
 */
namespace PatrolManagement.Models.Helpers
{
    using DevExpress.Xpo;
    using QuariNex.XpoData.Elnenix;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Windows;

    internal class DBHelper
    {
        private static string _dbpath;
        private static readonly string fileTimeStamp;
        private static readonly string backupFolder;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetupXPOLayer()
        {
        }
    }
}
