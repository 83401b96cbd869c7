// Stand-in for the network licence server that 010 Product/LicenseServer.cs and SocketClient.cs
// talk to (TCP, port 11000). It speaks their protocol (each request is 4 bytes, each reply a few
// bytes whose first byte is the answer) and always refuses: no licence is granted, no licence or
// option is free. It listens on 127.0.0.1 only.
//   usage: dotnet LicenseServer.dll [port]
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LicenseServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 11000;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"Licence server stand-in on 127.0.0.1:{port}, refusing every licence");

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => Serve(client)) { IsBackground = true };
                thread.Start();
            }
        }

        /// <summary>
        /// Answers the client's requests until it disconnects. The connection stays open, as the
        /// client checks every 30 seconds that its server is still there.
        /// </summary>
        static void Serve(TcpClient client)
        {
            EndPoint remote = client.Client.RemoteEndPoint;
            Console.WriteLine($"{remote} connected");
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    byte[] request = new byte[4];
                    while (ReadRequest(stream, request))
                    {
                        byte[] reply = Answer(request);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception e) when (e is System.IO.IOException || e is SocketException)
            {
            }
            Console.WriteLine($"{remote} disconnected");
        }

        static bool ReadRequest(NetworkStream stream, byte[] request)
        {
            int read = 0;
            while (read < request.Length)
            {
                int n = stream.Read(request, read, request.Length - read);
                if (n == 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }

        /// <summary>
        /// The request is {version, subversion, type, option}; the special forms are those of
        /// LicenseServer.cs.
        /// </summary>
        static byte[] Answer(byte[] r)
        {
            if (r[0] == 0 && r[1] == 0 && r[2] == 0 && r[3] == 0)
            {
                // connection check
                return new byte[] { 0 };
            }
            if (r[0] == 0 && r[1] == 255)
            {
                Console.WriteLine("available options: 0");
                return new byte[] { 0 };
            }
            if (r[0] == 0 && r[1] == 0 && r[2] == 255)
            {
                Console.WriteLine("available licences: 0 Gibbs, 0 Standalone");
                return new byte[] { 0, 0 };
            }
            if (r[0] == 255 && r[1] == 255)
            {
                Console.WriteLine($"option {r[3]} released");
                return new byte[] { 0 };
            }
            Console.WriteLine($"licence request for version {r[0]}.{r[1]}, program type {r[2]}, option {r[3]}: refused");
            return new byte[] { 0, 0 };
        }
    }
}
