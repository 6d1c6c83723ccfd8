using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace TorreVio
{
    /// <summary>
    /// Initialization params for the Galrarel SDK
    /// </summary>
    public class SdkInitParams : IDisposable
    {
        /// <summary>
        /// Represents the major SDK version that the caller code was built against.
        /// </summary>
        private int m_interfaceVersionMajor = 0;

        /// <summary>
        /// Represents the minor SDK version that the caller code was built against.
        /// </summary>
        private int m_interfaceVersionMinor = 0;

        /// <summary>
        /// Represents whether the SDK should initialize the security context to be that of a service.
        /// </summary>
        private bool m_bInitializeAsService = false;

        /// <summary>
        /// Represents whether the SDK should auto discover NVRs on the network.
        /// </summary>
        private bool m_bInitializeNvrDiscovery = false;

        /// <summary>
        /// Represents the path to a the SDK, typically the 'SDK' folder. If not specified, the SDKDotNet library will try
        /// to locate the implementation dll automatically with a probing scheme.
        /// </summary>
        private string m_redistPath = null;

        /// <summary>
        /// Reserved for internal use. Must be set to zero.
        /// </summary>
        private int m_reserved;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="interfaceVersionMajor">
        /// SDK Major Version - Must correspond with GalrarelSdk.MajorVersion
        /// </param>
        /// <param name="interfaceVersionMinor">
        /// SDK Minor Version - Must correspond with GalrarelSdk.MinorVersion
        /// </param>
        public SdkInitParams(int interfaceVersionMajor, int interfaceVersionMinor)
        {
            // Only the two version numbers come from the caller; every other setting is reset to
            // its default so a fresh block starts in non-service mode, without discovery, with
            // automatic probing and a zero reserved field.
            m_interfaceVersionMajor = interfaceVersionMajor;
            m_interfaceVersionMinor = interfaceVersionMinor;
            m_bInitializeAsService = false;
            m_bInitializeNvrDiscovery = false;
            // A null path makes GalrarelSdk probe for the implementation dll itself; a non-empty
            // path disables probing entirely.
            m_redistPath = null;
            // Reserved must stay zero; the constructor sets it explicitly even though the field
            // would default to zero anyway.
            m_reserved = 0;
        }

        /// <summary>
        /// SDK Major Version - Must correspond with GalrarelSdk.MajorVersion
        /// </summary>
        public int InterfaceVersionMajor { get { return m_interfaceVersionMajor; } }

        /// <summary>
        /// SDK Minor Version - Must correspond with GalrarelSdk.MinorVersion
        /// </summary>
        public int InterfaceVersionMinor { get { return m_interfaceVersionMinor; } }

        /// <summary>
        /// Indicates to the SDK whether to initialize the security context to be of a service.
        /// </summary>
        public bool ServiceMode
        {
            // U1 marshalling presents the flag as a single byte rather than a four-byte Win32
            // BOOL, so unmanaged callers must read one byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bInitializeAsService; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_bInitializeAsService = value; }
        }

        /// <summary>
        /// Indicates whether to discover NVRs on the network.
        /// </summary>
        public bool AutoDiscoverNvrs
        {
            // Same one-byte bool marshalling as ServiceMode; the two flags are independent of each
            // other.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bInitializeNvrDiscovery; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_bInitializeNvrDiscovery = value; }
        }

        /// <summary>
        /// Path to the SDK, this is typically the path to the folder containing the Sdk.
        /// lib.
        /// </summary>
        public string SdkPath { get { return m_redistPath; } set { m_redistPath = value; } }

        /// <summary>
        /// Reserved for internal use. Must be set to zero.
        /// </summary>
        public int Reserved { get { return m_reserved; } set { m_reserved = value; } }

        /// <summary>
        /// Corrupted-state exceptions raised during disposal reach this method instead of bypassing
        /// it.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // True means a caller asked for disposal explicitly; false is the finalizer path,
            // where only unmanaged cleanup belongs.
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                DisposeUnmanaged();
            }
        }

        /// <summary>
        /// Dispose the unmanaged resources
        /// </summary>
        void DisposeUnmanaged()
        {
        }

        /// <summary>
        /// Dispose the managed resources
        /// </summary>
        void DisposeManaged()
        {
        }

        /// <summary>
        /// SuppressFinalize follows Dispose(true) so the finalizer path never runs a second cleanup
        /// for the same object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
