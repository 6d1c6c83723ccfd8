using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using GarteRa;
using Xunit;

namespace Tools.Tests
{
    public class PortTesterTests
    {
        static string Click(frmPortTester form, string handler, string ip, string port)
        {
            form.Controls["txtIP"].Text = ip;
            form.Controls["txtPort"].Text = port;
            typeof(frmPortTester).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, EventArgs.Empty });
            return form.Controls["lblMessage"].Text;
        }

        [Fact]
        public void TestTcp_ReportsOpenPortAndClosedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int open = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            try
            {
                using (var form = new frmPortTester())
                {
                    Assert.Equal("Port " + port + " is Open.", Click(form, "btnTestTCP_Click", "127.0.0.1", port.ToString()));
                    Assert.Equal("Error pinging TCP host: '127.0.0.1:" + open + "'", Click(form, "btnTestTCP_Click", "127.0.0.1", open.ToString()));
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void TestUdp_UsesUdpNotTcp()
        {
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (var form = new frmPortTester())
            {
                int port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
                Assert.Equal("Port " + port + " is Open.", Click(form, "btnTestUDP_Click", "127.0.0.1", port.ToString()));
            }
        }

        [Fact]
        public void Input_EmptyNonNumericAndOutOfRangeAreRefused()
        {
            using (var form = new frmPortTester())
            {
                Assert.Equal("IP and/or port cannot be empty.", Click(form, "btnTestTCP_Click", "", "80"));
                form.Controls["txtPort"].Text = "abc";
                Assert.Equal("", form.Controls["txtPort"].Text);
                Assert.Equal("Port must me numerical value", form.Controls["lblMessage"].Text);
                form.Controls["txtPort"].Text = "65536";
                Assert.Equal("", form.Controls["txtPort"].Text);
                Assert.Equal("Port range from 1 to 65535", form.Controls["lblMessage"].Text);
            }
        }
    }
}
