/*
 * Read-only SMTP settings: server address and port, credentials, sender address and name, a
 * timeout, and two flags for authentication and SSL. Both bool getters are marshaled as a single
 * byte.
 */
using System;
using System.Runtime.InteropServices;

namespace TorreVio   
{
    public interface ISmtpSettings
    {
        string ServerAddress { get; }

        string Username { get; }

        string Password { get; }

        string SenderAddress { get; }

        string SenderName { get; }

        UInt32 TimeoutPeriod { get; }

        UInt32 ServerPort { get; }

        bool NeedsAuthentication
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        
        bool UsesSSL
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
    }
}
