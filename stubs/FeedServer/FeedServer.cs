// Stand-in for the two RSS feed servers (NetFlix and BlockBuster) that the program reads its
// queues from. Used as the HTTP proxy of the program (http_proxy=http://127.0.0.1:PORT), it
// answers a GET for http://HOST/PATH?QUERY with the file FOLDER/HOST/NAME.xml, where NAME is
// PATH?QUERY with every character other than a letter, digit, '.' or '-' replaced by '_', and
// with 404 where there is none. It listens on 127.0.0.1 only. Usage: FeedServer.exe PORT FOLDER
namespace FeedServer
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;

    public class Program
    {
        public static void Main(string[] args)
        {
            Start(Convert.ToInt32(args[0]), args[1]);
            Console.WriteLine("Serving the feeds of " + args[1] + " on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts answering on 127.0.0.1:port in the background, until the listener is stopped.
        /// A plain TCP listener: Mono's HttpListener refuses a proxy request for another host.
        /// </summary>
        public static TcpListener Start(int port, string folder)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            Answer(client.GetStream(), folder);
                        }
                    }
                }
                catch (SocketException)
                {
                    // stopped
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(NetworkStream stream, string folder)
        {
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string[] request = (reader.ReadLine() ?? "").Split(' ');
            string host = "";
            for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
            {
                if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase)) host = line.Substring(5).Trim();
            }
            Uri address;
            string file = request.Length > 1 && Uri.TryCreate(request[1].StartsWith("/") ? "http://" + host + request[1] : request[1], UriKind.Absolute, out address)
                ? FileFor(folder, address) : "";
            bool found = request[0] == "GET" && File.Exists(file);
            byte[] body = found ? File.ReadAllBytes(file) : Encoding.ASCII.GetBytes("No feed for " + string.Join(" ", request));
            byte[] head = Encoding.ASCII.GetBytes((found ? "HTTP/1.0 200 OK" : "HTTP/1.0 404 Not Found")
                + "\r\nContent-Type: " + (found ? "application/rss+xml" : "text/plain")
                + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }

        /// <summary>The feed file for a requested address.</summary>
        private static string FileFor(string folder, Uri address)
        {
            string name = new string(address.PathAndQuery.TrimStart('/')
                .Select(c => char.IsLetterOrDigit(c) || c == '.' || c == '-' ? c : '_').ToArray());
            return Path.Combine(Path.Combine(folder, address.Host), name + ".xml");
        }
    }
}
