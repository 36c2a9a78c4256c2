// Stand-in for the maker's version and house-ad server (games.example), which is not rebuilt: a small
// HTTP responder on 127.0.0.1, on a free port, that the host starts before the game and points
// WebRequest.DefaultWebProxy at, so the URLs in AdRequest.cs stay as written and nothing leaves this
// machine. CheckNewVersionAndroid.aspx answers "N#", N being the latest published version, read at
// each request from the setting AA_LATEST_VERSION (with none set, ScreenManager.GameVersion, so no
// update is offered); Ads_Android.aspx answers an empty body (no house ads); any other path 404.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public static class VersionServer
{
    static TcpListener listener;

    /// <summary>Starts listening on a free port of this machine and returns the port.</summary>
    public static int Start()
    {
        listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task.Run(Serve);
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    static async Task Serve()
    {
        while (true)
        {
            var client = await listener.AcceptTcpClientAsync();
            _ = Task.Run(() => Answer(client));
        }
    }

    static void Answer(TcpClient client)
    {
        using (client)
        {
            var stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.ASCII);
            // Through a proxy the request line names the whole URL: GET http://host/path?query HTTP/1.1
            string[] requestLine = (reader.ReadLine() ?? "").Split(' ');
            while (!string.IsNullOrEmpty(reader.ReadLine()))
            {
            }
            string path = requestLine.Length > 1 && Uri.TryCreate(requestLine[1], UriKind.Absolute, out var url)
                ? url.AbsolutePath : "";

            string status = "200 OK", body = "";
            if (path == "/CheckNewVersionAndroid.aspx")
            {
                string latest = Environment.GetEnvironmentVariable("AA_LATEST_VERSION");
                body = (string.IsNullOrEmpty(latest) ? aa_advance.ScreenManager.GameVersion.ToString() : latest) + "#";
            }
            else if (path != "/Ads_Android.aspx")
            {
                status = "404 Not Found";
            }
            byte[] content = Encoding.ASCII.GetBytes(body);
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/plain\r\nContent-Length: "
                + content.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(content, 0, content.Length);
        }
    }
}
