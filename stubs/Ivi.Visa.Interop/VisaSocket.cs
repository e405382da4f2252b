// Stand-in for the VISA COM library (Ivi.Visa.Interop), not part of SimpleMeasure: no registry serves
// it and no instrument can be had here. It does the real work for socket instruments only,
// "TCPIP[board]::host::port::SOCKET", over TCP; any other resource is refused with a COMException, as
// VISA refuses one it cannot open. Only the members SimpleMeasure calls are here.
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Ivi.Visa.Interop
{
    public enum AccessMode
    {
        NO_LOCK = 0
    }

    public interface IMessage
    {
        int Timeout { get; set; }
        void Clear();
        void Close();
        byte[] Read(int count);
        string ReadString(int count);
        void Write(ref byte[] buffer, int count);
        void WriteString(string data);
    }

    public class ResourceManager
    {
        static readonly Regex SocketResource = new Regex(@"^TCPIP\d*::([^:]+)::(\d+)::SOCKET$", RegexOptions.IgnoreCase);

        /// <summary>Opens a socket session; openTimeout is the connect timeout in milliseconds.</summary>
        public object Open(string resourceName, AccessMode mode, int openTimeout, string optionString)
        {
            Match match = SocketResource.Match(resourceName ?? "");
            if (!match.Success)
            {
                throw new COMException("Insufficient location information or the requested device or resource is not present in the system: " + resourceName);
            }
            TcpClient client = new TcpClient();
            try
            {
                if (!client.ConnectAsync(match.Groups[1].Value, int.Parse(match.Groups[2].Value)).Wait(openTimeout))
                {
                    throw new TimeoutException();
                }
            }
            catch (Exception e)
            {
                client.Close();
                throw new COMException("Could not open " + resourceName + ": " + (e.InnerException ?? e).Message);
            }
            return new SocketMessage(client);
        }
    }

    /// <summary>One TCP connection; a read returns one reply, up to and with its '\n'.</summary>
    class SocketMessage : IMessage
    {
        readonly TcpClient Client;
        readonly NetworkStream Stream;

        public SocketMessage(TcpClient client)
        {
            Client = client;
            Stream = client.GetStream();
        }

        public int Timeout
        {
            get { return Client.ReceiveTimeout; }
            set { Client.ReceiveTimeout = value; }
        }

        public void Clear()
        {
            byte[] buffer = new byte[4096];
            while (Client.Available > 0)
            {
                Stream.Read(buffer, 0, Math.Min(buffer.Length, Client.Available));
            }
        }

        public void Close()
        {
            Client.Close();
        }

        public byte[] Read(int count)
        {
            MemoryStream reply = new MemoryStream();
            try
            {
                while (reply.Length < count)
                {
                    int b = Stream.ReadByte();
                    if (b < 0)
                    {
                        break;
                    }
                    reply.WriteByte((byte)b);
                    if (b == '\n')
                    {
                        break;
                    }
                }
            }
            catch (IOException)
            {
                throw new COMException("Timeout expired before operation completed.");
            }
            return reply.ToArray();
        }

        public string ReadString(int count)
        {
            return Encoding.ASCII.GetString(Read(count));
        }

        public void Write(ref byte[] buffer, int count)
        {
            Stream.Write(buffer, 0, count);
        }

        public void WriteString(string data)
        {
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            Write(ref buffer, buffer.Length);
        }
    }
}
