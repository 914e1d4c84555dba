// Stand-in for the GizminNetworks connection library, which can't be had here: a small working
// replacement with only the members that the MFE jobs call. One request a TCP connection to the
// address on Port; a frame is two UTF-8 lines, the packet type and then the object as JSON
// (empty when there is none), and the reply comes back in the same form.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using ServiceStack;

namespace GizminNetworks.Connections
{
    public class Connection
    {
        public const int Port = 30125;

        private readonly IPAddress _address;

        // The flag is taken as the callers give it; every request here opens a connection of its own.
        public Connection(IPAddress address, bool keepAlive)
        {
            _address = address;
        }

        public T SendReceiveObject<T>(string sendType, string expectedReturnType, int timeoutMs)
        {
            return Exchange<T>(sendType, expectedReturnType, timeoutMs, "");
        }

        public TReturn SendReceiveObject<TSend, TReturn>(string sendType, string expectedReturnType, int timeoutMs, TSend sendObject)
        {
            return Exchange<TReturn>(sendType, expectedReturnType, timeoutMs, sendObject.ToJson());
        }

        private TReturn Exchange<TReturn>(string sendType, string expectedReturnType, int timeoutMs, string json)
        {
            using (var client = new TcpClient())
            {
                if (!client.ConnectAsync(_address, Port).Wait(timeoutMs))
                    throw new TimeoutException("No connection to " + _address + ":" + Port);
                client.ReceiveTimeout = timeoutMs;
                var stream = client.GetStream();
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n" };
                writer.WriteLine(sendType);
                writer.WriteLine(json);
                writer.Flush();
                var reader = new StreamReader(stream, Encoding.UTF8);
                var returnType = reader.ReadLine();
                var returnJson = reader.ReadLine();
                if (returnType == null)
                    throw new IOException("No reply to " + sendType);
                if (returnType != expectedReturnType)
                    throw new InvalidDataException("Expected " + expectedReturnType + ", got " + returnType);
                return returnJson.FromJson<TReturn>();
            }
        }
    }
}
