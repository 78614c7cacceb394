// Stands in for the web server that hosts the list of the maker's other apps: an HTTP server on a
// loopback address that answers a GET of the list's path with its apps as a JSON array of
// {title, iosOnly, description, imgurl, packageUrlDroid, packageUrlIOS}, and each app's icon (a blank
// placeholder picture) at its imgurl.
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SkiaSharp;

namespace AppList
{
    public class AppListStandIn : IDisposable
    {
        /// <summary>Where the app looks for the list unless APP_LIST_URL says otherwise.</summary>
        public const string DefaultUrl = "http://127.0.0.1:8090/velsara/index_hue_apps_ios_droid.json";

        readonly JArray apps = new JArray();
        HttpListener listener;

        public Uri Url { get; }

        /// <param name="apps">"title,description,android package[,ios]" entries separated by ';' (",ios" marks an iOS-only app).</param>
        public AppListStandIn(string url = DefaultUrl, string apps = "Light Clock,Wakes you with your lights,com.example.lightclock;Party Lights,Lights for parties,com.example.partylights,ios")
        {
            Url = new Uri(url);
            if (!Url.IsLoopback)
                throw new ArgumentException("The app list stand-in listens on loopback addresses only: " + url);
            foreach (var entry in apps.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var f = entry.Split(',');
                this.apps.Add(new JObject
                {
                    ["title"] = f[0], ["iosOnly"] = f.Length > 3 && f[3] == "ios", ["description"] = f[1], ["imgurl"] = new Uri(Url, "icon" + this.apps.Count + ".png").ToString(),
                    ["packageUrlDroid"] = f[2], ["packageUrlIOS"] = ""
                });
            }
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(Url.GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            var l = listener;
            Task.Run(async () =>
            {
                while (l.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await l.GetContextAsync(); }
                    catch (Exception) { return; }
                    bool found = ctx.Request.HttpMethod == "GET" && ctx.Request.Url.AbsolutePath == Url.AbsolutePath;
                    bool icon = ctx.Request.HttpMethod == "GET" && apps.Any(a => new Uri((string)a["imgurl"]).AbsolutePath == ctx.Request.Url.AbsolutePath);
                    var bytes = icon ? Icon : Encoding.UTF8.GetBytes(found ? apps.ToString(Formatting.None) : "");
                    ctx.Response.StatusCode = found || icon ? 200 : 404;
                    ctx.Response.ContentType = icon ? "image/png" : "application/json; charset=utf-8";
                    ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
        }

        static readonly byte[] Icon = BlankPicture();

        static byte[] BlankPicture()
        {
            using (var picture = new SKBitmap(48, 48))
            {
                picture.Erase(SKColors.White);
                return picture.Encode(SKEncodedImageFormat.Png, 100).ToArray();
            }
        }

        public void Dispose() => listener?.Close();
    }
}
