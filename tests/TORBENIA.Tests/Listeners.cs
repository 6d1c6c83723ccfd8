using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TORBENIA.Tests
{
    /// <summary>The alarm receiver's end of one connection: reads lines, answers ACK.</summary>
    public sealed class ReceiverConnection : IDisposable
    {
        private readonly TcpClient client;
        private readonly NetworkStream stream;

        public ReceiverConnection(TcpClient client)
        {
            this.client = client;
            stream = client.GetStream();
        }

        public static ReceiverConnection Accept(TcpListener listener, int timeoutMs)
        {
            var accept = listener.AcceptTcpClientAsync();
            Assert(accept.Wait(timeoutMs), "the forwarder did not connect");
            return new ReceiverConnection(accept.Result);
        }

        /// <summary>One receiver line: the bytes up to the 0x14 terminator, or what came before the
        /// sender paused (a line without terminator); null when nothing came in time.</summary>
        public string ReadLine(int timeoutMs)
        {
            var line = new StringBuilder();
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                if (!stream.DataAvailable)
                {
                    if (line.Length > 0 && !client.Client.Poll(300000, SelectMode.SelectRead)) return line.ToString();
                    Thread.Sleep(20);
                    continue;
                }
                int b = stream.ReadByte();
                if (b < 0) break;
                line.Append((char)b);
                if (b == 0x14) return line.ToString();
            }
            return line.Length > 0 ? line.ToString() : null;
        }

        public void Ack()
        {
            stream.WriteByte(0x06);
        }

        public void Dispose()
        {
            client.Close();
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition) throw new TimeoutException(message);
        }
    }

    /// <summary>
    /// A local SMTP listener that accepts every message and keeps its data, on a port above 32767.
    /// </summary>
    public sealed class SmtpListener : IDisposable
    {
        private readonly TcpListener listener;
        private readonly List<string> messages = new List<string>();

        public SmtpListener()
        {
            var random = new Random();
            while (true)
            {
                try
                {
                    listener = new TcpListener(IPAddress.Loopback, random.Next(33000, 45000));
                    listener.Start();
                    break;
                }
                catch (SocketException) { }
            }
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>The data of the first message (headers and body), or null when none came in time.</summary>
        public string WaitForMessage(int timeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                lock (messages)
                    if (messages.Count > 0) return messages[0];
                Thread.Sleep(50);
            }
            return null;
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    {
                        var reader = new StreamReader(stream, Encoding.ASCII);
                        var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                        writer.WriteLine("220 localhost");
                        string command;
                        while ((command = reader.ReadLine()) != null)
                        {
                            string verb = command.Length >= 4 ? command.Substring(0, 4).ToUpperInvariant() : command;
                            if (verb == "DATA")
                            {
                                writer.WriteLine("354 go on");
                                var data = new StringBuilder();
                                string line;
                                while ((line = reader.ReadLine()) != null && line != ".")
                                    data.AppendLine(line);
                                lock (messages) messages.Add(data.ToString());
                                writer.WriteLine("250 queued");
                            }
                            else if (verb == "QUIT")
                            {
                                writer.WriteLine("221 bye");
                                break;
                            }
                            else
                                writer.WriteLine("250 OK");
                        }
                    }
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
