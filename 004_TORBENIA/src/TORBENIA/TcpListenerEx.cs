/*
 * Subclasses TcpListener only so outside code can read its protected Active flag.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using System.Net;
using System.Net.Sockets;
using QuariNex.XpoData.Elnenix;
using System;
using System.Net.NetworkInformation;

namespace TORBENIA
{
    public class TcpListenerEx:TcpListener
    {
        public TcpListenerEx(IPAddress localaddr, int port) : base(localaddr, port)
        {
        }

        /// <summary>
        /// Public read-only wrapper hiding the protected base property; it reports whether the
        /// listener has been started and not yet stopped.
        /// </summary>
        public new Boolean Active { 
            get 
            { 
                return base.Active; 
            }
        }

    }

}
