// Stand-in server for the YouTube servers, which can't be reached from here. It listens on
// 127.0.0.1 at the port given as its first argument and answers, from the channels and videos in
// data.txt: the Data API's search.list and videos.list (under /youtube/v3/), a user page holding
// channel_id= (/user/NAME), a thumbnail JPEG for each video (/vi/ID/default.jpg), each video's
// stream list as JSON (/streams/ID) and the streams themselves (/media/NAME), which ffmpeg makes
// into the folder media/ beside this program when it starts.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace YouTubeStandIn
{
    class Channel
    {
        public string Id, Title, UserName;
    }

    class Video
    {
        public string Id, Title;
        public Channel Channel;
        public DateTime PublishedAt;
        public string[] BlockedRegions;
        /// <summary>itag and media name, such as 18 and "m360" (muxed, 360 high), "v240" (video only) or "a128" (audio only, 128 kbps).</summary>
        public List<KeyValuePair<int, string>> Streams;
    }

    static class Program
    {
        static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        static readonly List<Channel> Channels = new List<Channel>();
        static readonly List<Video> Videos = new List<Video>();

        static void Main(string[] args)
        {
            foreach (var line in File.ReadAllLines(Path.Combine(Folder, "data.txt")))
            {
                var f = line.Split('\t');
                if (f[0] == "channel")
                    Channels.Add(new Channel { Id = f[1], Title = f[2], UserName = f[3] });
                else if (f[0] == "video")
                    Videos.Add(new Video
                    {
                        Id = f[1],
                        Channel = Channels.Single(c => c.Id == f[2]),
                        PublishedAt = DateTime.Parse(f[3], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal),
                        Title = f[4],
                        BlockedRegions = f[5].Split(','),
                        Streams = f[6] == "-" ? new List<KeyValuePair<int, string>>() : f[6].Split(',').Select(s => s.Split('='))
                            .Select(s => new KeyValuePair<int, string>(int.Parse(s[0]), s[1])).ToList()
                    });
            }
            MakeMedia();

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        static string MediaFile(string name)
        {
            return Path.Combine(Folder, "media", name + (name[0] == 'a' ? ".m4a" : ".mp4"));
        }

        /// <summary>Makes each stream that data.txt names with ffmpeg: a test pattern and a tone of two seconds.</summary>
        static void MakeMedia()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "media"));
            foreach (var name in Videos.SelectMany(v => v.Streams).Select(s => s.Value).Distinct())
            {
                string file = MediaFile(name);
                if (File.Exists(file))
                    continue;
                int size = int.Parse(name.Substring(1));
                // Every stream is a two-second test pattern and tone rather than real footage; the
                // width rounds 16:9 down to an even number, so 240 gives 426x240 and 360 gives
                // 640x360.
                string video = "-f lavfi -i testsrc=size=" + (size * 16 / 9 / 2 * 2) + "x" + size + ":rate=15:duration=2 ";
                string audio = "-f lavfi -i sine=frequency=440:duration=2 ";
                string videoCodec = "-c:v libx264 -preset ultrafast -pix_fmt yuv420p ";
                string audioCodec = "-c:a aac -b:a " + (name[0] == 'a' ? size : 128) + "k ";
                string arguments = name[0] == 'm' ? video + audio + videoCodec + audioCodec
                    : name[0] == 'v' ? video + videoCodec + "-an " : audio + audioCodec + "-vn ";
                var psi = new ProcessStartInfo("ffmpeg", "-nostdin -y -loglevel error " + arguments + "-f mp4 \"" + file + ".part\"") { UseShellExecute = false };
                using (var process = Process.Start(psi))
                {
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                        throw new Exception("ffmpeg failed for " + name);
                }
                File.Move(file + ".part", file);
            }
        }

        static void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            string root = request.Url.GetLeftPart(UriPartial.Authority) + "/";
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath);
            var query = request.QueryString;
            try
            {
                if (path.StartsWith("/youtube/v3/"))
                {
                    // Any non-empty key is accepted here, while YouTube checks that the key is
                    // valid.
                    if (string.IsNullOrEmpty(query["key"]))
                    {
                        Send(response, 403, "application/json", Error(403, "The request is missing a valid API key."));
                        return;
                    }
                    if (path == "/youtube/v3/search")
                    {
                        // Results always come newest first and stop at publishedBefore; order and
                        // pageToken are ignored and no nextPageToken is sent, unlike YouTube's
                        // search.list, so paging works only by moving publishedBefore.
                        var found = Videos.Where(v => v.Channel.Id == query["channelId"] && !v.BlockedRegions.Contains(query["regionCode"] ?? "")).ToList();
                        var before = query["publishedBefore"] == null ? DateTime.MaxValue
                            : DateTime.Parse(query["publishedBefore"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                        var page = found.Where(v => v.PublishedAt <= before).OrderByDescending(v => v.PublishedAt)
                            .Take(int.Parse(query["maxResults"] ?? "5"));
                        var items = page.Select(v => new JObject(
                            new JProperty("id", new JObject(new JProperty("kind", "youtube#video"), new JProperty("videoId", v.Id))),
                            new JProperty("snippet", Snippet(v, root))));
                        // totalResults is the exact count of the channel's videos allowed in the
                        // region, taken before publishedBefore is applied, while YouTube reports
                        // an estimate.
                        Send(response, 200, "application/json", new JObject(
                            new JProperty("items", new JArray(items)),
                            new JProperty("pageInfo", new JObject(new JProperty("totalResults", found.Count), new JProperty("resultsPerPage", items.Count())))).ToString());
                    }
                    else if (path == "/youtube/v3/videos")
                    {
                        var ids = (query["id"] ?? "").Split(',');
                        var items = Videos.Where(v => ids.Contains(v.Id))
                            .Select(v => new JObject(new JProperty("id", v.Id), new JProperty("snippet", Snippet(v, root))));
                        Send(response, 200, "application/json", new JObject(new JProperty("items", new JArray(items))).ToString());
                    }
                    else
                        Send(response, 404, "application/json", Error(404, "Not Found"));
                }
                else if (path.StartsWith("/user/"))
                {
                    // The page holds only the channel title and an RSS link carrying channel_id,
                    // not YouTube's full channel page.
                    var channel = Channels.FirstOrDefault(c => c.UserName == path.Substring("/user/".Length));
                    if (channel == null)
                        Send(response, 404, "text/html", "<html><body>404 Not Found</body></html>");
                    else
                        Send(response, 200, "text/html", "<html><head><title>" + WebUtility.HtmlEncode(channel.Title) + "</title>"
                            + "<link rel=\"alternate\" type=\"application/rss+xml\" href=\"" + root + "feeds/videos.xml?channel_id=" + channel.Id + "\"></head><body></body></html>");
                }
                else if (path.StartsWith("/vi/") && path.EndsWith("/default.jpg"))
                {
                    string id = path.Split('/')[2];
                    using (var bitmap = new Bitmap(120, 90))
                    using (var graphics = Graphics.FromImage(bitmap))
                    using (var stream = new MemoryStream())
                    {
                        // Every thumbnail is one flat colour picked by a Random seeded from the
                        // id, where YouTube's shows a frame of the video.
                        int rgb = new Random(id.Aggregate(17, (h, c) => h * 31 + c)).Next(0x1000000);
                        graphics.Clear(Color.FromArgb(rgb >> 16, (rgb >> 8) & 0xff, rgb & 0xff));
                        bitmap.Save(stream, ImageFormat.Jpeg);
                        Send(response, 200, "image/jpeg", stream.ToArray());
                    }
                }
                else if (path.StartsWith("/streams/"))
                {
                    var video = Videos.FirstOrDefault(v => v.Id == path.Substring("/streams/".Length));
                    if (video == null)
                    {
                        Send(response, 404, "application/json", "[]");
                        return;
                    }
                    var streams = video.Streams.Select(s =>
                    {
                        var o = new JObject(new JProperty("itag", s.Key), new JProperty("container", "mp4"),
                            new JProperty("url", root + "media/" + s.Value));
                        int size = int.Parse(s.Value.Substring(1));
                        o["kind"] = s.Value[0] == 'm' ? "muxed" : s.Value[0] == 'v' ? "video" : "audio";
                        if (s.Value[0] == 'a')
                            o["bitrate"] = size * 1000;
                        else
                        {
                            o["height"] = size;
                            o["videoEncoding"] = "h264";
                        }
                        if (s.Value[0] != 'v')
                            o["audioEncoding"] = "aac";
                        return o;
                    });
                    Send(response, 200, "application/json", new JArray(streams).ToString());
                }
                else if (path.StartsWith("/media/") && File.Exists(MediaFile(path.Substring("/media/".Length))))
                    Send(response, 200, "video/mp4", File.ReadAllBytes(MediaFile(path.Substring("/media/".Length))));
                else
                    Send(response, 404, "text/plain", "Not Found");
            }
            catch (Exception e)
            {
                Send(response, 500, "text/plain", e.ToString());
            }
        }

        static JObject Snippet(Video v, string root)
        {
            return new JObject(
                new JProperty("publishedAt", v.PublishedAt.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture)),
                new JProperty("channelId", v.Channel.Id),
                new JProperty("title", v.Title),
                new JProperty("thumbnails", new JObject(new JProperty("default", new JObject(
                    new JProperty("url", root + "vi/" + v.Id + "/default.jpg"), new JProperty("width", 120), new JProperty("height", 90))))),
                new JProperty("channelTitle", v.Channel.Title));
        }

        static string Error(int code, string message)
        {
            // The reason is forbidden for every code, the 404 included, while YouTube gives a
            // reason fitting each error.
            return new JObject(new JProperty("error", new JObject(new JProperty("code", code), new JProperty("message", message),
                new JProperty("errors", new JArray(new JObject(new JProperty("message", message), new JProperty("domain", "global"), new JProperty("reason", "forbidden"))))))).ToString();
        }

        static void Send(HttpListenerResponse response, int status, string contentType, string body)
        {
            Send(response, status, contentType + "; charset=utf-8", Encoding.UTF8.GetBytes(body));
        }

        static void Send(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }
    }
}
