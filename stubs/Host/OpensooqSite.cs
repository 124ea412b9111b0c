/*
 * Stands in for kw.opensooq.com: an HttpListener on 127.0.0.1 at a free port (Url) that serves the
 * ads of site.json beside it: /find?term=T&page=P lists two matching ads a page, each a link to its
 * seller, and /users/ID answers that seller's profile as {"data": profile}, or 404.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json.Linq;

public class OpensooqSite : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly JArray ads = JArray.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.json")));

    public string Url { get; }

    public OpensooqSite()
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        listener.Prefixes.Add(Url + "/");
        listener.Start();
        listener.BeginGetContext(Serve, null);
    }

    void Serve(IAsyncResult result)
    {
        if (!listener.IsListening)
            return;
        var context = listener.EndGetContext(result);
        listener.BeginGetContext(Serve, null);
        var request = context.Request;
        string body = null;
        if (request.Url.AbsolutePath == "/find")
        {
            var page = int.Parse(request.QueryString["page"]);
            var links = ads.Where(ad => ((string)ad["title"]).IndexOf(request.QueryString["term"], StringComparison.OrdinalIgnoreCase) >= 0)
                .Skip((page - 1) * 2).Take(2)
                .Select(ad => $"<li><a href=\"/users/{ad["user"]["id"]}\">{WebUtility.HtmlEncode((string)ad["title"])}</a></li>");
            body = "<ul>" + string.Concat(links) + "</ul>";
        }
        else
        {
            var user = ads.Select(ad => ad["user"]).FirstOrDefault(u => request.Url.AbsolutePath == "/users/" + u["id"]);
            if (user != null)
                body = new JObject { ["data"] = user }.ToString();
        }
        context.Response.StatusCode = body == null ? 404 : 200;
        var bytes = Encoding.UTF8.GetBytes(body ?? "");
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    public void Dispose()
    {
        listener.Close();
    }
}
