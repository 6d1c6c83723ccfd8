using System;

namespace TorreVio
{
    /// <summary>
    /// Constants set by the SDK library to pass and have the SDK as a return
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// A constant value that represents an invalid logical Id
        /// </summary>
        public static UInt32 InvalidLogicalId { get { return 0xFFFFFFFF; } }

        /// <summary>
        /// A constant value that represents the given license type is invalid
        /// </summary>
        public static UInt32 InvalidLicenseClass { get { return 0xFF; } }

        /// <summary>
        /// Only static members exist, so construction is blocked.
        /// </summary>
        private Constants()
        {
        }
    }
}
