// Stand-in for Wikipedia's opensearch API, reached as an HTTP proxy: answers
// GET http://<lang>.wikipedia.org/w/api.php?action=opensearch&search=<term> with
// ["<term>",["<title>",...],["<description>",...],["<url>",...]] for up to ten titles from titles.txt beside it
// that begin with the term; descriptions are empty, as Wikipedia's are.
//   mono Wikipedia.exe <port>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Wikipedia
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string[] titles = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "titles.txt"));
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream);
                    Uri uri = new Uri(reader.ReadLine().Split(' ')[1]);
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                    }
                    string term = uri.Query.TrimStart('?').Split('&').Where(p => p.StartsWith("search="))
                        .Select(p => Uri.UnescapeDataString(p.Substring(7))).FirstOrDefault();
                    string status = "404 Not Found", body = "";
                    // Any path other than /w/api.php gets an empty 404, where Wikipedia serves its
                    // pages. Only the first search parameter is read, and parameters such as limit
                    // are ignored.
                    if (uri.AbsolutePath == "/w/api.php" && term != null)
                    {
                        Console.WriteLine(uri.Host + " " + term);
                        status = "200 OK";
                        // Matches come in titles.txt order, where Wikipedia ranks them.
                        string[] found = titles.Where(t => t.StartsWith(term.Trim(), StringComparison.OrdinalIgnoreCase)).Take(10).ToArray();
                        body = "[\"" + term + "\",[" + string.Join(",", found.Select(t => "\"" + t + "\"")) + "],[" +
                            string.Join(",", found.Select(t => "\"\"")) + "],[" +
                            string.Join(",", found.Select(t => "\"https://" + uri.Host + "/wiki/" + t.Replace(' ', '_') + "\"")) + "]]";
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: application/json; charset=utf-8\r\n" +
                        "Content-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
        }
    }
}
