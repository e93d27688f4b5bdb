// Stand-in for the tool's own server, which can't be had. It listens on 127.0.0.1 and answers:
//   /pubg_optimization_version.php  the release and news in release.txt (first line the release,
//                                   the other lines the news), and one update link a node
//   /update/{node}/Update.zip        the update-package folder, zipped
//   /pubg_auth.php                   a licence server that always refuses: nothing is unlocked
//   /pubg_auth_banned.php            banned only for a user or hardware id listed in banned.txt
// Run as "ToolServer.exe [port] [folder]"; the folder holding release.txt, banned.txt and
// update-package defaults to the one beside the server.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

public class ToolServer : IDisposable
{
    private static readonly string[] UpdateNodes = { "primary", "backup" };

    private readonly HttpListener listener = new HttpListener();

    private readonly string address;

    private readonly string folder;

    public ToolServer(int port, string folder)
    {
        this.folder = folder;
        address = "http://127.0.0.1:" + port + "/";
        listener.Prefixes.Add(address);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    private static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 8135;
        string folder = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
        using (new ToolServer(port, folder))
        {
            Console.WriteLine("Tool server stand-in on http://127.0.0.1:" + port + "/, data in " + folder);
            Thread.Sleep(Timeout.Infinite);
        }
    }

    public void Dispose()
    {
        listener.Close();
    }

    private void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                Answer(context.Request, context.Response);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }
    }

    private void Answer(HttpListenerRequest request, HttpListenerResponse response)
    {
        string path = request.Url.AbsolutePath;
        Console.WriteLine(request.HttpMethod + " " + request.Url.PathAndQuery);
        if (path == "/pubg_optimization_version.php")
        {
            string[] release = File.ReadAllLines(Path.Combine(folder, "release.txt"));
            SendJson(response, new JObject(
                new JProperty("news", string.Join("<br>", release.Skip(1))),
                new JProperty("last_can_use_release", release[0].Trim()),
                new JProperty("update_link", new JArray(UpdateNodes.Select(node => address + "update/" + node + "/Update.zip")))));
        }
        else if (UpdateNodes.Any(node => path == "/update/" + node + "/Update.zip"))
        {
            string zip = Path.GetTempFileName();
            File.Delete(zip);
            ZipFile.CreateFromDirectory(Path.Combine(folder, "update-package"), zip);
            Send(response, "application/zip", File.ReadAllBytes(zip));
            File.Delete(zip);
        }
        else if (path == "/pubg_auth.php")
        {
            SendJson(response, new JObject(new JProperty("vip_access", "0"), new JProperty("quick_ring", "0")));
        }
        else if (path == "/pubg_auth_banned.php")
        {
            string[] banned = File.ReadAllLines(Path.Combine(folder, "banned.txt")).Select(line => line.Trim()).Where(line => line.Length > 0 && !line.StartsWith("#")).ToArray();
            bool isBanned = banned.Contains(request.QueryString["user_id"]) || banned.Contains(request.QueryString["hw_id"]);
            SendJson(response, new JObject(new JProperty("banned", isBanned ? "true" : "false")));
        }
        else
        {
            response.StatusCode = 404;
        }
    }

    private static void SendJson(HttpListenerResponse response, JObject json)
    {
        Send(response, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(json.ToString()));
    }

    private static void Send(HttpListenerResponse response, string contentType, byte[] bytes)
    {
        response.ContentType = contentType;
        response.ContentLength64 = bytes.Length;
        response.OutputStream.Write(bytes, 0, bytes.Length);
    }
}
