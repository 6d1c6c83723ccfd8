/*
 * Static yes/no checks for optional features, plus a guard limit. Every is...Available method
 * returns true and getMaxGuards returns 0, and no state is kept between calls. The private helpers
 * return fixed values too: readReg returns null for any string and xpoAbout record, and loadReg
 * returns true.
 */
using QuariNex.XpoData.Elnenix;
using System.Runtime.CompilerServices;

namespace QuariNex
{
    public class LicenseModuleCheck
    {
        /// <summary>
        /// Takes a string and an xpoAbout record and returns null for both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string readReg(string s, xpoAbout a)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool loadReg(string a)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isTLCModuleAvailable()
        {
            // Returns true unconditionally, like the other availability checks, so any caller
            // branch meant for a disabled module is never taken.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isCamModuleAvailable()
        {
            return true;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isFrontelModuleAvailable()
        {
            return true;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isOncamModuleAvailable()
        {
            return true;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isTorbeniaModuleAvailable()
        {
            return true;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isSipOptionAvailable()
        {
            return true;

        }

		/// <summary>
        /// Checks if Guards functionality is enabled or not
		/// </summary>
		/// <returns>true if Guards functionality is enabled</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isGuardsModuleAvailable()
		{
			return true;

		}

        /// <summary>
        /// Returns 0 on every call, so a caller testing count &gt; limit treats any positive guard
        /// count as over the limit: a count of 1 gives 1 &gt; 0, which is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int getMaxGuards()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseModuleCheck()
        {
        }
    }
}
