/*
 * Per-connection state: the accepted socket and its receive buffer travel as the async state of
 * each BeginReceive call.
 */
using System.Net.Sockets;
using System.Timers;


namespace STReceiver
{
    class StateObject
    {
        // Размер приемного буффера.
        public const int BufferSize = 1024;
        // Сокет обработчика.
        public Socket workSocket;
        // Приемный буффер.
        public byte[] buffer;
        public byte counter;
        public Timer timer;
        public bool conn_closed;
    }
}
