// Stand-in for the YoutubeExplode 4.x library, which no registry here serves: the members that the
// program uses. The stream list of a video is read as JSON from "streams/<id>" under the address in
// the environment variable YOUTUBE_STANDIN_URL (the stand-in server in stubs/YouTubeStandIn), and
// each stream from the URL that the list gives, through the HttpClient handed in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using YoutubeExplode.Models.MediaStreams;

namespace YoutubeExplode
{
    public class YoutubeClient
    {
        private readonly HttpClient httpClient;

        public YoutubeClient(HttpClient httpClient)
        {
            this.httpClient = httpClient;
        }

        public async Task<MediaStreamInfoSet> GetVideoMediaStreamInfosAsync(string videoId)
        {
            string baseUrl = Environment.GetEnvironmentVariable("YOUTUBE_STANDIN_URL") ?? "https://www.youtube.com/";
            var streams = JArray.Parse(await httpClient.GetStringAsync(baseUrl + "streams/" + Uri.EscapeDataString(videoId)));
            var muxed = new List<MuxedStreamInfo>();
            var audio = new List<AudioStreamInfo>();
            var video = new List<VideoStreamInfo>();
            foreach (var s in streams)
            {
                var container = (Container)Enum.Parse(typeof(Container), (string)s["container"], true);
                switch ((string)s["kind"])
                {
                    case "muxed":
                        muxed.Add(new MuxedStreamInfo((int)s["itag"], (string)s["url"], container, ParseAudioEncoding(s), ParseVideoEncoding(s), new VideoResolution((int)s["height"])));
                        break;
                    case "audio":
                        audio.Add(new AudioStreamInfo((int)s["itag"], (string)s["url"], container, ParseAudioEncoding(s), (long)s["bitrate"]));
                        break;
                    case "video":
                        video.Add(new VideoStreamInfo((int)s["itag"], (string)s["url"], container, ParseVideoEncoding(s), new VideoResolution((int)s["height"])));
                        break;
                }
            }
            return new MediaStreamInfoSet(muxed, audio, video);
        }

        private static AudioEncoding ParseAudioEncoding(JToken stream)
        {
            return (AudioEncoding)Enum.Parse(typeof(AudioEncoding), (string)stream["audioEncoding"], true);
        }

        private static VideoEncoding ParseVideoEncoding(JToken stream)
        {
            return (VideoEncoding)Enum.Parse(typeof(VideoEncoding), (string)stream["videoEncoding"], true);
        }

        /// <summary>
        /// The library's method also takes an optional progress reporter and cancellation token.
        /// This stub has neither, so a download reports nothing and cannot be cancelled.
        /// </summary>
        public async Task DownloadMediaStreamAsync(MediaStreamInfo info, string filePath)
        {
            using (var response = await httpClient.GetAsync(info.Url, HttpCompletionOption.ResponseHeadersRead))
            {
                response.EnsureSuccessStatusCode();
                using (var output = File.Create(filePath))
                {
                    await response.Content.CopyToAsync(output);
                }
            }
        }
    }
}

namespace YoutubeExplode.Models.MediaStreams
{
    public enum Container { Mp4, WebM, Tgpp }

    public enum AudioEncoding { Aac, Vorbis, Opus }

    public enum VideoEncoding { H264, Vp8, Vp9, Av1 }

    public struct VideoResolution
    {
        /// <summary>
        /// The library's VideoResolution is built from a width and a height. This stub keeps only
        /// the height, which is all the quality pickers below sort by.
        /// </summary>
        public VideoResolution(int height)
        {
            Height = height;
        }

        public int Height { get; }
    }

    public abstract class MediaStreamInfo
    {
        protected MediaStreamInfo(int itag, string url, Container container)
        {
            Itag = itag;
            Url = url;
            Container = container;
        }

        public int Itag { get; }
        public string Url { get; }
        public Container Container { get; }

        public override string ToString()
        {
            return Itag + " (" + Container + ")";
        }
    }

    public class MuxedStreamInfo : MediaStreamInfo
    {
        public MuxedStreamInfo(int itag, string url, Container container, AudioEncoding audioEncoding, VideoEncoding videoEncoding, VideoResolution resolution)
            : base(itag, url, container)
        {
            AudioEncoding = audioEncoding;
            VideoEncoding = videoEncoding;
            Resolution = resolution;
        }

        public AudioEncoding AudioEncoding { get; }
        public VideoEncoding VideoEncoding { get; }
        public VideoResolution Resolution { get; }
    }

    public class AudioStreamInfo : MediaStreamInfo
    {
        public AudioStreamInfo(int itag, string url, Container container, AudioEncoding audioEncoding, long bitrate)
            : base(itag, url, container)
        {
            AudioEncoding = audioEncoding;
            Bitrate = bitrate;
        }

        public AudioEncoding AudioEncoding { get; }
        public long Bitrate { get; }
    }

    public class VideoStreamInfo : MediaStreamInfo
    {
        public VideoStreamInfo(int itag, string url, Container container, VideoEncoding videoEncoding, VideoResolution resolution)
            : base(itag, url, container)
        {
            VideoEncoding = videoEncoding;
            Resolution = resolution;
        }

        public VideoEncoding VideoEncoding { get; }
        public VideoResolution Resolution { get; }
    }

    public class MediaStreamInfoSet
    {
        public MediaStreamInfoSet(IReadOnlyList<MuxedStreamInfo> muxed, IReadOnlyList<AudioStreamInfo> audio, IReadOnlyList<VideoStreamInfo> video)
        {
            Muxed = muxed;
            Audio = audio;
            Video = video;
        }

        public IReadOnlyList<MuxedStreamInfo> Muxed { get; }
        public IReadOnlyList<AudioStreamInfo> Audio { get; }
        public IReadOnlyList<VideoStreamInfo> Video { get; }

        public IEnumerable<MediaStreamInfo> GetAll()
        {
            return Muxed.Cast<MediaStreamInfo>().Concat(Audio).Concat(Video);
        }
    }

    public static class MediaStreamInfoExtensions
    {
        /// <summary>The tallest stream, or null when there is none.</summary>
        public static MuxedStreamInfo WithHighestVideoQuality(this IEnumerable<MuxedStreamInfo> streams)
        {
            return streams.OrderByDescending(s => s.Resolution.Height).FirstOrDefault();
        }

        /// <summary>The tallest stream, or null when there is none.</summary>
        public static VideoStreamInfo WithHighestVideoQuality(this IEnumerable<VideoStreamInfo> streams)
        {
            return streams.OrderByDescending(s => s.Resolution.Height).FirstOrDefault();
        }

        /// <summary>The stream of the highest bitrate, or null when there is none.</summary>
        public static AudioStreamInfo WithHighestBitrate(this IEnumerable<AudioStreamInfo> streams)
        {
            return streams.OrderByDescending(s => s.Bitrate).FirstOrDefault();
        }
    }
}
