/*
 * Main window that looks up video data through the YouTube Data API, downloads streams with
 * YoutubeExplode, and keeps a catalogue of saved videos in an XML file. Each button or timer
 * handler first disables the six action buttons and then runs its work on a thread-pool task. That
 * task calls back to the UI thread through Invoke for every log line and every change to a bound
 * list. GetVideoList pages search results into a SortableBindingList shown in the channel grid.
 * DownloadVideos and the single and multi handlers pass video IDs to DlVideoYoutubeExplodeAsync,
 * which writes the .mp4 with its .xml and .jpg, records it in settings, and rewrites the catalogue
 * through SaveSettings. Shared state is settings, SearchResult, the static ThumbnailDictionary and
 * the timerWorking flag; the setting controls also write back into Properties.Settings.Default.
 */
using Google.Apis.Services;
using Google.Apis.YouTube.v3;
using Google.Apis.YouTube.v3.Data;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using YoutubeExplode;
using YoutubeExplode.Converter;
using YoutubeExplode.Models.MediaStreams;
using File = System.IO.File;



namespace WindowsFormsApplication_YouTubeChannel01
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Thumbnail bytes keyed by video ID. DlVideoYoutubeExplodeAsync fills it before the
        /// streams are downloaded, and SaveVideoInfo reuses the cached bytes so the image is
        /// fetched once per video. It is static, created in the constructor, and this class never
        /// removes entries.
        /// </summary>
        public static Dictionary<string, byte[]> ThumbnailDictionary;

        public Form1()
        {
            // This has to run before writeLog, because writeLog appends to textBoxLogMain, which
            // InitializeComponent creates.
            InitializeComponent();
            writeLog("起動しました");

            // Starts with an empty catalogue; OpenSettings later replaces the whole object.
            this.settings = new MyYouTube.Config();
            this.SearchResult = new SortableBindingList<MyYouTube.MySearchResult>();
            // The grid is bound to this exact list instance, so any code that replaces
            // SearchResult must also reset this DataSource, as the list fetch and the timer tick
            // do.
            this.mySearchResultBindingSource.DataSource = this.SearchResult;

            // Videos is swapped for a sortable list so that clicking a column header can sort the
            // saved-videos grid.
            this.settings.Videos = new SortableBindingList<MyYouTube.SavedVideos>();
            // OpenSettings rebinds this after it replaces settings; otherwise the grid would keep
            // showing the old object's list.
            this.savedVideosBindingSource.DataSource = this.settings.Videos;

            ThumbnailDictionary = new Dictionary<string, byte[]>();

            // Converts minutes to milliseconds, for example 5 × 1000 × 60 = 300000. The timer is
            // not started here; only checking the auto-watch box starts it.
            this.timerAutoWatch.Interval = (int)this.numericUpDownSettingAutoWatchInterval.Value * 1000 * 60;

            // Catches exceptions on the UI thread and on other threads; both handlers log to
            // ErrLog.txt and then close the application.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);
        }



        /// <summary>
        /// The persisted catalogue. VideoIdList holds the IDs already saved and gates every
        /// download; Videos holds the rows of the saved-videos grid.
        /// </summary>
        private MyYouTube.Config settings { get; set; }

        /// <summary>
        /// Rows of the channel video grid. A list fetch or a timer tick replaces it, and the
        /// download handlers read it.
        /// </summary>
        private SortableBindingList<MyYouTube.MySearchResult> SearchResult { get; set; }



        #region logwrite


        /// <summary>
        /// Puts one timestamped line into the status bar, replacing whatever text was there before.
        /// </summary>
        private void writeStatusLog(string logText)
        {
            string newlogText = "[" + DateTime.Now.ToString() + "] " + logText;
            toolStripStatusLabel1.Text = newlogText;
        }


        /// <summary>
        /// Same as writeLog but with a marker prefix. Callers on worker threads reach it through
        /// WriteLogMethod with IsSuccess false.
        /// </summary>
        private void writeErrorLog(string logText)
        {
            writeDate();
            textBoxLogMain.AppendText("■エラー■" + logText + "\r\n");
        }


        /// <summary>
        /// Appends to the main log box, so it must run on the UI thread. Worker code calls it
        /// through Invoke and WriteLogDelegate.
        /// </summary>
        private void writeLog(string logText)
        {
            writeDate();
            textBoxLogMain.AppendText(logText + "\r\n");
        }



        private void writeDate()
        {
            // Focusing the box before AppendText keeps the caret, and so the scroll position, at
            // the newest line.
            this.textBoxLogMain.Focus();
            // DateTime.ToString() with no format follows the current culture, unlike the fixed
            // format used in ErrLog.txt.
            this.textBoxLogMain.AppendText("[" + DateTime.Now.ToString() + "] ");
        }


        /// <summary>
        /// Last-chance handler for exceptions that escape UI-thread code, including async void
        /// handlers resumed on the UI thread. It appends details to ErrLog.txt beside the
        /// executable, shows them in a message box, and exits.
        /// </summary>
        public static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
                Exception exce = e.Exception;
                if (exce == null)
                {
                    // null ... something is wrong
                    exce = new Exception("null");
                }
                // The second argument, true, makes the writer append, so earlier crashes stay in
                // the file.
                using (StreamWriter w = new StreamWriter(Path.Combine(Application.StartupPath, "ErrLog.txt"), true, Encoding.UTF8))
                {
                    w.WriteLine(string.Format("[{0:yyyy/MM/dd HH:mm:ss}]", DateTime.Now) + " Application_ThreadException");
                    w.WriteLine("{message} " + exce.Message);
                    w.WriteLine("{Source} " + exce.Source);
                    w.WriteLine("{StackTrace}\r\n" + exce.StackTrace);
                    w.WriteLine();
                }
                ShowErrorMessage(exce, "Application_ThreadException");
            }
            finally
            {
                // This sits in finally so the application still exits when writing the log or
                // showing the box throws.
                Application.Exit();
            }
        }



        /// <summary>
        /// Handler for exceptions on non-UI threads. ExceptionObject is not always an Exception, so
        /// the cast through as can give null, and the placeholder exception is used in that case.
        /// </summary>
        private static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                var exce = e.ExceptionObject as Exception;
                if (exce == null)
                {
                    // null ... something is wrong
                    exce = new Exception("null");
                }
                using (StreamWriter w = new StreamWriter(Path.Combine(Application.StartupPath, "ErrLog.txt"), true, System.Text.Encoding.UTF8))
                {
                    w.WriteLine(string.Format("[{0:yyyy/MM/dd HH:mm:ss}]", DateTime.Now) + " Application_UnhandledException");
                    w.WriteLine("{message}" + exce.Message);
                    w.WriteLine("{Source}" + exce.Source);
                    w.WriteLine("{StackTrace}" + exce.StackTrace);
                    w.WriteLine();
                }
                ShowErrorMessage(exce, "Application_UnhandledException");
            }
            finally
            {
                // Exit is requested here too, but the runtime may already be ending the process
                // for this kind of exception.
                Application.Exit();
            }
        }
        /// <summary>
        /// Builds one message box text from the context label, the exception message and the stack
        /// trace.
        /// </summary>
        public static void ShowErrorMessage(Exception ex, string extraMessage)
        {
            string message = "エラーが発生しました。ErrLog.txtを確認し、開発元にお知らせください。" + "\n\n" + "[Message]\n" + ex.Message + "\n\n[StackTrace]\n" + ex.StackTrace;
            MessageBox.Show("[" + extraMessage + "]\n\n" + message);
        }


        #endregion logwrite;

        #region UIdelegates

        /// <summary>
        /// Signature used with Invoke so worker threads can write to the log box on the UI thread.
        /// </summary>
        public delegate void WriteLogDelegate(string Message, bool IsSuccess);
        public void WriteLogMethod(string Message, bool IsSuccess)
        {
            // true sends the text to the plain log and false sends it to the error log with the
            // marker prefix.
            if (IsSuccess)
            {
                writeLog(Message);
            }
            else
            {
                writeErrorLog(Message);
            }
        }


        private delegate void DoubleDelegate(double value);

        /// <summary>
        /// Matches settings.Videos.Add, so the saved-videos grid's list is changed on the UI
        /// thread.
        /// </summary>
        private delegate void SettingsMethodDelegate(MyYouTube.SavedVideos sv);

        /// <summary>
        /// Used to run SaveSettings on the UI thread, because SaveSettings touches dialogs and the
        /// log box.
        /// </summary>
        public delegate void VoidMethodDelegate();

        private delegate void MySearchResultDelegate(MyYouTube.MySearchResult sv);
        /// <summary>
        /// Run through Invoke so the bound grid sees the Downloaded change on the UI thread.
        /// </summary>
        private void SettingDownloadedMethod(MyYouTube.MySearchResult sr)
        {
            sr.Downloaded = true;
        }

        #endregion UIdelegates

        /// <summary>
        /// Replaces every character that is invalid in a file name on this platform with '-'. For
        /// example, on Windows "a/b:c" becomes "a-b-c". A null argument throws at the first
        /// Replace.
        /// </summary>
        public static string ValidFileName(string s)
        {
            var r = s;
            foreach (var c in Path.GetInvalidFileNameChars())
                r = r.Replace(c, '-');
            return r;
        }

        // "個別/ダウンロードする" ボタン
        private async void buttonMainDownloadVideo_Click(object sender, EventArgs e)
        {
            // Disables all six action buttons so another download or list fetch cannot start; the
            // same six are enabled again after the await.
            this.buttonMainDownloadVideo.Enabled = false;
            this.buttonMainDownloadVideoMulti.Enabled = false;
            this.buttonMainChannelCheckAll.Enabled = false;
            this.buttonMainChannelUncheckAll.Enabled = false;
            this.buttonMainChannelGetVideoList.Enabled = false;
            this.buttonMainChannelVideoDownload.Enabled = false;

            // The text is read here on the UI thread before the work moves to the thread pool.
            string videoId = this.textBoxMainDownloadVideo.Text;

            // Raising the flag makes the timer tick, the list fetch and the channel download
            // return early, and makes closing ask for a second confirmation.
            timerWorking = true;
            await Task.Run(async () =>
            {
                if (videoId != "")
                {
                    // Accepts v=ID, youtu.be/ID, youtube.com/v/ID and youtube.com/watch/v/ID. The
                    // ID stops at the first character outside letters, digits, '_' and '-', so
                    // "watch?v=abc_12-X&t=5" gives "abc_12-X". When nothing matches, the text is
                    // used as the ID unchanged.
                    Regex yr = new Regex("(v=|youtu\\.be/|youtube\\.com/(watch/)?v/)(?<videoID>[0-9a-zA-Z_-]+)");
                    Match m = yr.Match(videoId);
                    if (m.Success)
                    {
                        videoId = m.Groups["videoID"].Value;
                    }
                }

                if (videoId == "" || videoId == null)
                {
                    // Code inside Task.Run is on a worker thread, so logging goes through Invoke;
                    // return only leaves the lambda, and the buttons are still enabled again
                    // afterwards.
                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画IDが検出できません", false });
                    return;
                }

                // AppName, ApiKeyが空なら処理しない
                if (this.textBoxSettingApiAppName.Text == "")
                {
                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "AppName が空です", false });
                    return;
                }
                if (this.textBoxSettingApiKey.Text == "")
                {
                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "ApiKey が空です", false });
                    return;
                }

                try
                {
                    // This is also true when the ID was already in the catalogue, so a stale grid
                    // row can still be marked as downloaded.
                    var DlVideo = await DlVideoYoutubeExplodeAsync(videoId);
                    if (DlVideo)
                    {
                        // Only the first matching row that is not yet marked downloaded is
                        // updated.
                        var results = SearchResult.Where(v => v.Downloaded == false && v.Id == videoId).ToList();
                        if (results.Count > 0)
                        {
                            this.Invoke(new MySearchResultDelegate(SettingDownloadedMethod), new object[] { results.First() });
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions thrown by the stream fetch or the download inside
                    // DlVideoYoutubeExplodeAsync end up here.
                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画保存失敗: " + ex.Message, false });
                    return;
                }
            });
            // This runs after the await, back on the UI thread through the captured context, so
            // the flag and the buttons are touched only there.
            timerWorking = false;

            this.buttonMainDownloadVideo.Enabled = true;
            this.buttonMainDownloadVideoMulti.Enabled = true;
            this.buttonMainChannelCheckAll.Enabled = true;
            this.buttonMainChannelUncheckAll.Enabled = true;
            this.buttonMainChannelGetVideoList.Enabled = true;
            this.buttonMainChannelVideoDownload.Enabled = true;
        }



        /// <summary>
        /// Saves one video and returns true on success, or at once when the ID is already in
        /// VideoIdList. It returns false when the API lookup fails, when the channelID or userID
        /// filter does not match, when the thumbnail fetch fails, or when no stream is usable.
        /// Exceptions from the stream download itself reach the caller. An empty filter means no
        /// filter, and userID is compared with the snippet's ChannelTitle rather than with an ID.
        /// It runs on worker threads, so every UI change goes through Invoke.
        /// </summary>
        public async Task<bool> DlVideoYoutubeExplodeAsync(string videoId, string channelID = "", string userID = "")
        {
            // Checking the catalogue first skips both the API request and the download for IDs
            // already saved.
            if (settings.VideoIdList.Contains(videoId))
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画は保存済みです", false });
                return true;
            }

            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画情報の取得を開始します: " + videoId, true });

            // A new service object is built on each call from the current AppName and ApiKey text.
            var youtubeService = new YouTubeService(new BaseClientService.Initializer
            {
                ApplicationName = this.textBoxSettingApiAppName.Text,
                ApiKey = this.textBoxSettingApiKey.Text
            });


            // Only the snippet part is requested, so the Video saved later carries snippet data
            // alone.
            var videoRequest = youtubeService.Videos.List("snippet");
            videoRequest.MaxResults = 50; // API_MAX_LIMIT
            videoRequest.Id = videoId;
            // Only the first entry of the comma list is used. "JP,US" gives "JP", and an empty box
            // gives "", so no region is set.
            string firstRegion = this.textBoxRegionCode.Text.Split(',').First();
            if (firstRegion != "")
            {
                videoRequest.RegionCode = firstRegion;
            }

            VideoListResponse resp = null;
            try
            {
                // Execute is synchronous and blocks this worker thread until the response arrives.
                resp = videoRequest.Execute();
            }
            catch (Exception e)
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画情報を確認できませんでした: " + e.Message, false });
                return false;
            }

            if (resp == null)
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画情報を確認できませんでした(resp == null)", false });
                return false;
            }

            if (resp.Items.Count == 0)
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画情報を確認できませんでした(Count == 0)", false });
                return false;
            }

            // Only one ID was requested, so the first item is the video itself.
            var video = resp.Items.First();

            // Mismatched videos return false; the multi handler counts them together with the
            // failures.
            if (channelID != "" && video.Snippet.ChannelId != channelID)
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> チャンネルIDが一致しないため保存されませんでした", true });
                return false;
            }
            if (userID != "" && video.Snippet.ChannelTitle != userID)
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> ユーザIDが一致しないため保存されませんでした", true });
                return false;
            }

            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> 動画: " + video.Snippet.Title, true });
            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> 動画の保存を開始します", true });

            if (!ThumbnailDictionary.ContainsKey(video.Id))
            {
                try
                {
                    using (WebClient wc = new WebClient())
                    {
                        // Default__ is the default-size thumbnail in the API's data model.
                        byte[] thumbData = wc.DownloadData(video.Snippet.Thumbnails.Default__.Url);
                        ThumbnailDictionary[video.Id] = thumbData;
                    }
                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> サムネイルを取得しました", true });
                }
                catch (Exception e)
                {
                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> サムネイルがダウンロードできませんでした:" + e.Message, true });
                    // A thumbnail failure stops the save before any stream is fetched, so the
                    // video is not recorded.
                    return false;
                }
            }


            // Each call builds its own HttpClient with the proxy from the text box, which is checked
            // and read in one call on the UI thread, so the address used is the one CheckProxy
            // accepted (null when there is no valid proxy). CheckProxy also sets
            // WebRequest.DefaultWebProxy as a side effect.
            HttpClientHandler hch = new HttpClientHandler();
            // Invoke returns the lambda's result as object, so it is cast back to string.
            string proxyAddress = (string)this.Invoke(new Func<string>(() => CheckProxy() ? this.textBoxSetingUseProxy.Text : null));
            if (proxyAddress != null)
            {
                var wp = new WebProxy(proxyAddress);
                hch.Proxy = wp;
                hch.UseProxy = true;
            }
            HttpClient hc = new HttpClient(hch);


            // The converter wraps the same client; only the separate video-and-audio path uses it.
            var client = new YoutubeClient(hc);
            var converter = new YoutubeConverter(client);

            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> ストリーム情報を取得しています", true });
            // Exceptions here are not caught in this method and reach the caller's catch.
            var streamInfoSet = await client.GetVideoMediaStreamInfosAsync(videoId);
            var streamInfos = streamInfoSet.GetAll();

            // Count() walks the collection; the same count is used to reject an empty set.
            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> videos (" + streamInfos.Count() + ")", true });
            if (streamInfos.Count() == 0)
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画リソースのリストが空です．ライブラリの版が古いかもしれません．", false });
                return false;
            }
            List<int> FormatCodes;
            try
            {
                // The itag of each stream is kept and stored with the saved video.
                FormatCodes = streamInfos.Select(v => v.Itag).ToList();
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> FormatCodes = " + string.Join(",", FormatCodes), true });
            }
            catch (KeyNotFoundException e)
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "リソース一覧の取得に失敗しました。このコンテンツは削除済、あるいは利用できない状態です。この国のドメインに起因する場合はプロキシを通しましょう。詳細情報: " + e.Message, false });
                return false;
            }


            // Only MP4 containers are considered in each of the three choices. The null checks
            // below treat an empty choice as null.
            var muxedStream = streamInfoSet.Muxed.Where(m => m.Container == YoutubeExplode.Models.MediaStreams.Container.Mp4).WithHighestVideoQuality();
            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> muxedStream = " + muxedStream, true });

            var audioStreamInfo = streamInfoSet.Audio.Where(a => a.Container == YoutubeExplode.Models.MediaStreams.Container.Mp4).WithHighestBitrate();
            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> audioStreamInfo = " + audioStreamInfo, true });

            var videoStreamInfo = streamInfoSet.Video.Where(v => v.Container == YoutubeExplode.Models.MediaStreams.Container.Mp4).WithHighestVideoQuality();
            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> videoStreamInfo = " + videoStreamInfo, true });


            // true means one muxed file is downloaded as-is; false means the video-only and audio
            // streams are merged.
            bool MuxNativeDownload = false;
            // Gives up when there is neither a muxed stream nor a video-only and audio pair.
            if (muxedStream == null && (audioStreamInfo == null || videoStreamInfo == null))
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "リソースが利用可能ではないようです．ライブラリのバージョンが古い可能性があります．", false });
                return false;
            }
            // The single muxed file is used when there is no video-only and audio pair, or when its
            // height beats the best video-only stream; otherwise the separate video and audio
            // streams are merged by the converter. Example: muxed 720 and video-only 1080 gives
            // mode=muxing.
            if (muxedStream != null && (audioStreamInfo == null || videoStreamInfo == null || muxedStream.Resolution.Height > videoStreamInfo.Resolution.Height))
            {
                MuxNativeDownload = true;
            }

            // The audio stream first, then the video stream, passed together to the converter.
            MediaStreamInfo[] mergeStreamInfos = new MediaStreamInfo[]{
                audioStreamInfo,
                videoStreamInfo
            };


            // The name starts with the publish time and the ID, so files sort by date and never
            // clash for two videos that share a title.
            string fileNamePrefix = video.Snippet.PublishedAt.Value.ToString("yyyyMMdd-HHmmss") + "_" + ValidFileName(video.Id) + "_";

            // This relative path resolves against the current directory, which SaveSettings and
            // OpenSettings move to the catalogue file's folder, so videos land beside the loaded
            // or saved catalogue.
            if (!Directory.Exists("./video"))
            {
                Directory.CreateDirectory("./video");
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> video ディレクトリを作成しました", true });
            }

            // The height in the name comes from the video-only stream, even when the muxed stream
            // is downloaded; from the muxed stream only when there is no video-only stream.
            string fullName = "./video/" + fileNamePrefix + (videoStreamInfo != null ? videoStreamInfo.Resolution : muxedStream.Resolution).Height + "_" + ValidFileName(video.Snippet.Title) + ".mp4";
            // The muxed path downloads one stream directly, and no progress is reported for it.
            if (MuxNativeDownload)
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> 情報: " + muxedStream.VideoEncoding.ToString() + " " + muxedStream.Resolution.Height + "p / " + muxedStream.AudioEncoding.ToString() + ", mode=muxed", true });
                await client.DownloadMediaStreamAsync(muxedStream, fullName);
            }
            else
            {
                // Bitrate is in bits per second, so 128000 shows as 128kbps.
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> 情報: " + videoStreamInfo.VideoEncoding.ToString() + " " + videoStreamInfo.Resolution.Height + "p / " + audioStreamInfo.AudioEncoding.ToString() + " " + (audioStreamInfo.Bitrate / 1000) + "kbps, mode=muxing", true });
                // Created on a worker thread with no synchronization context, so the callbacks run
                // on the thread pool; PrintProgressRatio uses Invoke for that reason.
                Progress<double> p = new Progress<double>(PrintProgressRatio);
                await converter.DownloadAndProcessMediaStreamsAsync(mergeStreamInfos, fullName, "mp4", p);
            }

            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> 動画を保存しました: " + fullName, true });

            MyYouTube.SavedVideos sv;
            try
            {
                // The ID is added to VideoIdList only after the record is built. If building it
                // throws, the file stays on disk but the video is not marked as saved.
                sv = new MyYouTube.SavedVideos(video, fullName, FormatCodes, new WebClient());
                this.settings.VideoIdList.Add(video.Id);
            }
            catch (Exception e)
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画情報登録中にエラーが発生しました:" + e.Message, false });
                return false;
            }
            // Videos is bound to the saved-videos grid, so it is changed on the UI thread.
            this.Invoke(new SettingsMethodDelegate(this.settings.Videos.Add), new object[] { sv });
            // Writes the .xml and .jpg next to the video on this worker thread. Exceptions from
            // the XML part are not caught in SaveVideoInfo.
            SaveVideoInfo(sv);
            // The whole catalogue is rewritten after every single video, so a crash loses at most
            // the video in progress.
            this.Invoke(new VoidMethodDelegate(SaveSettings));

            return true;
        }

        /// <summary>
        /// ratio runs from 0 to 1. For example, 0.4567 shows as "045.6700 %" and sets the bar to
        /// 45. The work is marshalled because the Progress callback comes on a pool thread.
        /// </summary>
        public void PrintProgressRatio(double ratio)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                this.toolStripStatusLabel1.Text = (ratio * 100d).ToString("000.0000") + " %";
                this.toolStripProgressBar1.Value = (int)(ratio * 100d);
            }));
        }
        /// <summary>
        /// Takes a percentage from 0 to 100 and writes the controls directly, so the caller must
        /// already be on the UI thread.
        /// </summary>
        public void PrintProgress(double percentage)
        {
            this.toolStripStatusLabel1.Text = percentage.ToString("000.0000") + " %";
            this.toolStripProgressBar1.Value = (int)percentage;
        }




        /// <summary>
        /// Runs the executable named in the ffmpeg path setting with the given arguments, with no
        /// window, and blocks until it exits. Output and exit code are not read. The token $APPDIR$
        /// is replaced by the folder of the running assembly, so "$APPDIR$\ffmpeg.exe" points at a
        /// copy beside the program.
        /// </summary>
        public void ffmpeg(string arguments)
        {
            string ffmpegPath = this.textBoxSettingFfmpegPath.Text;

            string asdir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            ProcessStartInfo psi = new ProcessStartInfo(ffmpegPath.Replace("$APPDIR$", asdir), arguments)
            {
                CreateNoWindow = true,
                UseShellExecute = false
            };
            using (Process process = Process.Start(psi))
            {
                process.WaitForExit();
            }
        }

        /// <summary>
        /// Runs three ffmpeg steps: it copies the video track out of fullNameVideo into TmpVideo,
        /// takes the audio file into TmpAudio, then combines the two temporary files with both
        /// codecs copied into fullName. Afterwards it deletes all four inputs; the first delete
        /// that throws stops the rest and is logged. The Invoke means it must be called off the UI
        /// thread or from a thread that can wait on it.
        /// </summary>
        public void DemuxMux(string fullName, string fullNameVideo, string fullNameAudio, string TmpVideo, string TmpAudio)
        {
            string arguments;

            // ビデオ
            arguments = String.Format("-i \"{0}\" -an -vcodec copy \"{1}\"", fullNameVideo, TmpVideo);
            this.ffmpeg(arguments);

            // オーディオ
            arguments = String.Format("-i \"{0}\" -vn -vcodec copy \"{1}\"", fullNameAudio, TmpAudio);
            this.ffmpeg(arguments);

            // Blocks the calling thread for one second between steps.
            Task.Delay(1000).Wait();
            // サウンドトラック付きビデオ
            arguments = String.Format("-i \"{0}\" -i \"{1}\" -vcodec copy -acodec copy \"{2}\"", TmpVideo, TmpAudio, fullName);
            this.ffmpeg(arguments);

            Task.Delay(1000).Wait();
            try
            {
                File.Delete(fullNameVideo);
                File.Delete(fullNameAudio);
                File.Delete(TmpVideo);
                File.Delete(TmpAudio);
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { " -> 一時ファイルを削除しました", true });
            }
            catch (Exception e)
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "一時ファイルの削除に失敗しました: " + e.Message, false });
            }
        }



        /// <summary>
        /// Guards the list fetch, the channel download, and the timer tick against overlapping, is
        /// set while a single or multi download runs, and is checked when closing. It is only
        /// touched on the UI thread.
        /// </summary>
        private bool timerWorking = false;


        // "リスト取得" ボタン
        private async void buttonMainChannelGetVideoList_Click(object sender, EventArgs e)
        {
            // Returns silently while a timer pass, another fetch or a channel download is running.
            if (timerWorking) return;
            timerWorking = true;

            this.buttonMainDownloadVideo.Enabled = false;
            this.buttonMainDownloadVideoMulti.Enabled = false;
            this.buttonMainChannelCheckAll.Enabled = false;
            this.buttonMainChannelUncheckAll.Enabled = false;
            this.buttonMainChannelGetVideoList.Enabled = false;
            this.buttonMainChannelVideoDownload.Enabled = false;

            try
            {
                // null means the input checks or the API failed and the reason is already logged;
                // it is turned into an exception so the old list stays and one failure line is
                // written.
                var results = await GetVideoList();
                if (results == null)
                {
                    throw new Exception("(resp == null)");
                }
                this.SearchResult = results;
                // The new list needs rebinding, otherwise the grid keeps showing the old instance.
                this.mySearchResultBindingSource.DataSource = this.SearchResult;
            }
            catch (Exception ex)
            {
                writeErrorLog("[GetVideoList]動画リスト取得失敗: " + ex.Message);
            }

            this.buttonMainDownloadVideo.Enabled = true;
            this.buttonMainDownloadVideoMulti.Enabled = true;
            this.buttonMainChannelCheckAll.Enabled = true;
            this.buttonMainChannelUncheckAll.Enabled = true;
            this.buttonMainChannelGetVideoList.Enabled = true;
            this.buttonMainChannelVideoDownload.Enabled = true;

            // Cleared after the buttons come back on, all on the UI thread.
            timerWorking = false;
        }



        // チャンネル/ユーザ動画リストを取得して SortableBindingListに返す
        private async Task<SortableBindingList<MyYouTube.MySearchResult>> GetVideoList()
        {
            // Builds the channel's video list on a worker thread. A channel URL or ID is used
            // directly. When the channel box is empty, the user input is turned into a channel ID
            // by fetching the user page and reading channel_id from it. The search is then paged
            // by date once for each region, with duplicates across pages and regions dropped. It
            // returns null after logging when input or the API fails.
            return await Task.Run(() =>
            {
                // call by value
                string channelId = this.textBoxChannelId.Text;
                string userId = this.textBoxUserId.Text;
                string regionCode = this.textBoxRegionCode.Text;
                // 0 means no page limit; see the check at the end of the loop.
                int MaxCount = (int)this.numericUpDownMaxCount.Value;
                int CountPerPage = (int)this.numericUpDownSettingCountPerPage.Value;

                // AppName, ApiKeyが空なら処理しない
                if (this.textBoxSettingApiAppName.Text == "")
                {
                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "AppName が空です", false });
                    return null;
                }
                if (this.textBoxSettingApiKey.Text == "")
                {
                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "ApiKey が空です", false });
                    return null;
                }

                // Returned even when empty, as long as no check failed.
                SortableBindingList<MyYouTube.MySearchResult> results = new SortableBindingList<MyYouTube.MySearchResult>();
                using (WebClient wc = new WebClient())
                {

                    if (channelId != "")
                    {
                        // Takes the segment after /channel/ up to the next '/'. For example,
                        // ".../channel/ABC/videos" gives "ABC". Text that does not match is used
                        // as the ID as typed.
                        var yr = new Regex("youtube\\.com/channel/(?<chID>[^/]+)");
                        Match m = yr.Match(channelId);
                        if (m.Success)
                        {
                            channelId = m.Groups["chID"].Value;
                        }
                    }
                    else if (userId != "")
                    {
                        // The user box is only read when the channel box is empty.
                        var yr = new Regex("youtube\\.com/user/(?<userID>[^/]+)");
                        Match m = yr.Match(userId);
                        if (m.Success)
                        {
                            userId = m.Groups["userID"].Value;
                        }
                        string channelHTML = null;
                        try
                        {
                            // The page address is the YouTubeUrl setting followed by "user/" and
                            // the user ID.
                            channelHTML = wc.DownloadString(WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default.YouTubeUrl + "user/" + userId);
                        }
                        catch (Exception ex)
                        {
                            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "チャンネルIDの取得に失敗しました。ユーザが存在しないか、ネットワークに異常があります:" + ex.Message, false });
                            return null;
                        }
                        // Takes the first channel_id= value in the page, ending at '/', '"', '>'
                        // or a space.
                        yr = new Regex("channel_id=(?<chID>[^/\"> ]+)");
                        m = yr.Match(channelHTML);
                        if (m.Success)
                        {
                            channelId = m.Groups["chID"].Value;
                        }
                        else
                        {
                            // No match leaves the ID empty, which the check below reports.
                            channelId = "";
                        }
                    }

                    // UCから始まるのを想定
                    if (channelId == "")
                    {
                        this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "チャンネルIDが検出できません", false });
                        return null;
                    }

                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "検索結果の取得を開始します: " + channelId, true });

                    var youtubeService = new YouTubeService(new BaseClientService.Initializer
                    {
                        ApplicationName = this.textBoxSettingApiAppName.Text,
                        ApiKey = this.textBoxSettingApiKey.Text
                    });

                    // see https://developers.google.com/apis-explorer/#p/youtube/v3/youtube.search.list
                    string nextPageToken = "";
                    // This counter is never reset between regions, so MaxCount limits pages across
                    // all regions together. With MaxCount 3 and two regions, the first region gets
                    // pages 1 to 3 and the second gets a single request, because the limit is
                    // checked only after each fetch.
                    int currentPage = 1; // next is 1
                    int tokenPage = 1; // the page number within the current run of page tokens
                    // Earliest publish time seen in the current region pass; it becomes the
                    // PublishedBefore cursor for the next page.
                    DateTime? before = null;
                    DateTime? PublishedBefore = null;


                    // Region処理(カンマ区切り)
                    var regions = regionCode.Split(',').Distinct().ToList();
                    // Shared across regions, so a video found under one region is not added again
                    // under another.
                    HashSet<string> listedIds = new HashSet<string>();
                    foreach (var r in regions)
                    {
                        // Each region is searched again from its newest video.
                        before = null;
                        PublishedBefore = null;
                        while (true)
                        {
                            // 実行
                            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "取得中 Page=" + currentPage + ", Region=" + r, true });
                            var searchRequest = youtubeService.Search.List("snippet");
                            // 1 to 50, as limited by the setting control.
                            searchRequest.MaxResults = CountPerPage;
                            searchRequest.Type = "video";
                            searchRequest.ChannelId = channelId;
                            // Newest first; the PublishedBefore cursor depends on this order to
                            // walk backwards in time.
                            searchRequest.Order = SearchResource.ListRequest.OrderEnum.Date;
                            searchRequest.SafeSearch = SearchResource.ListRequest.SafeSearchEnum.None;
                            searchRequest.VideoDefinition = SearchResource.ListRequest.VideoDefinitionEnum.Any;
                            searchRequest.VideoDuration = SearchResource.ListRequest.VideoDurationEnum.Any;
                            searchRequest.VideoType = SearchResource.ListRequest.VideoTypeEnum.Any;
                            if (r != "") searchRequest.RegionCode = r;
                            // null on the first page of each region, which sets no upper bound.
                            searchRequest.PublishedBefore = PublishedBefore;
                            if (nextPageToken != "")
                            {
                                searchRequest.PageToken = nextPageToken;
                            }

                            SearchListResponse resp = null;
                            try
                            {
                                // Synchronous call on the worker thread.
                                resp = searchRequest.Execute();
                            }
                            catch (HttpRequestException ex)
                            {
                                // Logs the message of every nested exception, then break ends only
                                // this region, keeping the results collected so far. Other
                                // exception types discard everything by returning null.
                                Exception nex = ex;
                                do
                                {
                                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "リスト取得に失敗(HttpRequestException): " + nex.Message, false });
                                    nex = nex.InnerException;
                                } while (nex != null);
                                break;
                            }
                            catch (Exception ex)
                            {
                                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "リスト取得に失敗: " + ex.Message, false });

                                return null;
                            }

                            if (resp == null)
                            {
                                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "リスト取得に失敗(resp == null)", false });
                                break;
                            }

                            // TotalResults is the API's estimate and only appears in the log.
                            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "ページ情報(" + currentPage + "): 取得件数=" + resp.Items.Count + ", 全件数=" + resp.PageInfo.TotalResults.ToString(), true });

                            int realCount = 0;
                            // Process response
                            foreach (var searchResult in resp.Items)
                            {
                                // 重複チェック
                                if (!listedIds.Add(searchResult.Id.VideoId))
                                {
                                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "重複: " + searchResult.Id.VideoId, true });
                                    continue;
                                }

                                // The shared WebClient is handed to each row's constructor.
                                var msr = new MyYouTube.MySearchResult(searchResult, wc);
                                // Rows for IDs already in the catalogue show as downloaded.
                                msr.Downloaded = settings.VideoIdList.Contains(msr.Id);
                                results.Add(msr);
                                realCount++;
                                // Keeps the minimum publish time across this region's pages.
                                if (before == null || msr.PublishedAt < before)
                                {
                                    before = msr.PublishedAt;
                                }
                            }
                            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "RealCount = " + realCount, true });

                            // 最初から動画が見つからなかった場合は中断
                            if (tokenPage == 1 && realCount == 0)
                            {
                                // Because tokenPage is 1 on every page, any page that adds no new
                                // video ends the region. For example, a page holding only the
                                // boundary video from the previous page gives realCount 0 and
                                // stops.
                                break;
                            }
                            nextPageToken = "";
                            // Because nextPageToken was just cleared, this branch runs after every
                            // page. Paging therefore works by date rather than by page token, and
                            // tokenPage comes back to 1 on every pass.
                            if (nextPageToken == "" || nextPageToken == null || realCount == 0)
                            {
                                // The next request only asks for videos published before the
                                // oldest one seen so far. A video sharing that boundary time shows
                                // up as a duplicate and is skipped by listedIds.
                                PublishedBefore = before;
                                nextPageToken = "";
                                tokenPage = 0;
                                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "Next(" + nextPageToken + ")", true });
                            }
                            currentPage++;
                            tokenPage++;

                            // With MaxCount 2, the loop stops after pages 1 and 2, since
                            // currentPage then becomes 3.
                            if (MaxCount > 0 && currentPage > MaxCount)
                                break;
                        }
                        // The count is cumulative over all regions so far.
                        this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "処理完了(" + results.Count + "件, Region: " + r + ")", true });
                    }
                }

                return results;
            });
        }


        /// <summary>
        /// Shared by both grids: it draws the 1-based row number in each row header, so row index 0
        /// shows "1". Only header cells of data rows are handled, where the column is -1 and the
        /// row is 0 or more.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // Paints the normal background and border first; the number is then drawn on top.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                var rect = e.CellBounds;
                // Shrinks the text area by 2 pixels on each side so the number does not touch the
                // border.
                rect.Inflate(-2, -2);

                TextRenderer.DrawText(e.Graphics,
            (e.RowIndex + 1).ToString(), e.CellStyle.Font,
                    rect, e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

                // Handled stops the default painting, which would otherwise draw over the number.
                e.Handled = true;
            }
        }


        // "保存/ダウンロードを開始" ボタン
        private async void buttonMainChannelVideoDownload_Click(object sender, EventArgs e)
        {
            if (timerWorking) return;
            timerWorking = true;

            this.buttonMainDownloadVideo.Enabled = false;
            this.buttonMainDownloadVideoMulti.Enabled = false;
            this.buttonMainChannelCheckAll.Enabled = false;
            this.buttonMainChannelUncheckAll.Enabled = false;
            this.buttonMainChannelGetVideoList.Enabled = false;
            this.buttonMainChannelVideoDownload.Enabled = false;
            // Locks the checkboxes while the worker reads the Download flags.
            this.dataGridViewChannelVideoList.ReadOnly = true;

            // Passes the current list instance; a later fetch replaces SearchResult but not this
            // reference.
            await DownloadVideos(this.SearchResult);

            this.buttonMainDownloadVideo.Enabled = true;
            this.buttonMainDownloadVideoMulti.Enabled = true;
            this.buttonMainChannelCheckAll.Enabled = true;
            this.buttonMainChannelUncheckAll.Enabled = true;
            this.buttonMainChannelGetVideoList.Enabled = true;
            this.buttonMainChannelVideoDownload.Enabled = true;
            this.dataGridViewChannelVideoList.ReadOnly = false;

            timerWorking = false;
        }


        /// <summary>
        /// ToList takes a snapshot of the rows that are checked and not yet downloaded, then
        /// downloads them one at a time in grid order. A failure is logged as a normal line, and
        /// the loop moves on to the next video.
        /// </summary>
        private async Task DownloadVideos(SortableBindingList<MyYouTube.MySearchResult> results_)
        {
            await Task.Run(async () =>
            {
                var ls = results_.Where(v => v.Download && !v.Downloaded).ToList();
                if (ls.Count == 0)
                {
                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "未保存の動画が1つも選択されていません", true });
                    return;
                }

                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "処理開始(" + ls.Count + "件)", true });
                int currentCount = 0;
                foreach (var videosr in ls)
                {
                    currentCount++;
                    this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "進捗: " + currentCount + " / " + ls.Count, true });

                    string id = videosr.Id;
                    try
                    {
                        // No channel or user filter is applied here.
                        var DlVideo = await DlVideoYoutubeExplodeAsync(id);
                        if (DlVideo)
                            this.Invoke(new MySearchResultDelegate(SettingDownloadedMethod), new object[] { videosr });
                    }
                    catch (Exception ex)
                    {
                        this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画のダウンロードに失敗: " + ex.Message, true });
                    }
                }
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画の保存作業を完了しました", true });
            });
        }


        /// <summary>
        /// Writes sv as indented XML to the video path plus ".xml" and the thumbnail to the video
        /// path plus ".jpg". For example, "./video/x.mp4" gives "./video/x.mp4.xml" and
        /// "./video/x.mp4.jpg". FileMode.Create overwrites existing files. Only the thumbnail part
        /// is inside the try, so XML errors reach the caller.
        /// </summary>
        private void SaveVideoInfo(MyYouTube.SavedVideos sv)
        {
            // The same known-type list as the catalogue, because SavedVideos carries the API's
            // Video object.
            List<Type> knownTypes = GetTypeList();
            DataContractSerializer serializer = new DataContractSerializer(typeof(MyYouTube.SavedVideos), knownTypes);

            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Indent = true;
            using (FileStream stream = new FileStream(sv.FileName + ".xml", FileMode.Create))
            using (XmlWriter writer = XmlWriter.Create(stream, writerSettings))
            {
                serializer.WriteObject(writer, sv);
            }

            try
            {
                byte[] thumbData;
                // Uses the cached bytes when present, otherwise downloads them and caches them.
                if (ThumbnailDictionary.ContainsKey(sv.Id))
                {
                    thumbData = ThumbnailDictionary[sv.Id];
                }
                else
                {
                    using (WebClient wc = new WebClient())
                    {
                        thumbData = wc.DownloadData(sv.Video.Snippet.Thumbnails.Default__.Url);
                        ThumbnailDictionary[sv.Id] = thumbData;
                    }
                }

                using (FileStream stream = new FileStream(sv.FileName + ".jpg", FileMode.Create))
                {
                    stream.Write(thumbData, 0, thumbData.Length);
                }
            }
            catch (Exception e)
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画情報の書き出しに失敗しました:" + e.Message, false });
            }
        }


        /// <summary>
        /// Serializes the whole catalogue to the save dialog's current file name, which starts as
        /// "videolist.xml" relative to the current directory. It must run on the UI thread. A write
        /// error is not caught here.
        /// </summary>
        public void SaveSettings()
        {
            List<Type> knownTypes = GetTypeList();
            DataContractSerializer serializer = new DataContractSerializer(typeof(MyYouTube.Config), knownTypes);
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Indent = true;
            using (FileStream stream = new FileStream(this.saveFileDialogSetting.FileName, FileMode.Create))
            using (XmlWriter writer = XmlWriter.Create(stream, writerSettings))
            {
                serializer.WriteObject(writer, this.settings);
            }

            try
            {
                // Moves the current directory to the catalogue's folder so later "./video" paths
                // resolve there. For the bare "videolist.xml" the folder is "", which makes
                // SetCurrentDirectory throw; that is logged and the directory stays as it was.
                Directory.SetCurrentDirectory(Path.GetDirectoryName(this.saveFileDialogSetting.FileName));
            }
            catch (Exception e)
            {
                writeErrorLog("カレントディレクトリの変更に失敗しました(情報はプログラムのルートディレクトリに保存されたかもしれません): " + e.Message);
            }

            // The next open dialog then defaults to the file just written.
            this.openFileDialogSetting.FileName = this.saveFileDialogSetting.FileName;
            writeLog("動画リストを保存しました");
        }


        /// <summary>
        /// Replaces the catalogue with the file chosen in the open dialog and rebinds the
        /// saved-videos grid. It then recomputes Downloaded for every row in the channel list by
        /// matching IDs against Videos. Errors while opening or reading are not caught here.
        /// </summary>
        public void OpenSettings()
        {
            List<Type> knownTypes = GetTypeList();

            DataContractSerializer serializer = new DataContractSerializer(typeof(MyYouTube.Config), knownTypes);
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.IgnoreWhitespace = false;
            using (FileStream stream = new FileStream(this.openFileDialogSetting.FileName, FileMode.Open))
            using (XmlReader reader = XmlReader.Create(stream, readerSettings))
            {
                this.settings = (MyYouTube.Config)serializer.ReadObject(reader);
            }

            // Rebinding is needed because settings now points at a new object.
            this.savedVideosBindingSource.DataSource = this.settings.Videos;

            foreach (var sr in this.SearchResult)
            {
                int count = settings.Videos.Where(v => v.Id == sr.Id).Count();
                sr.Downloaded = (count > 0);
            }
            // Unlike SaveSettings, this directory change is not inside a try.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(this.openFileDialogSetting.FileName));
            // Makes later saves go back to the file that was just opened.
            this.saveFileDialogSetting.FileName = this.openFileDialogSetting.FileName;
            writeLog("動画リストを開きました");
        }

        /// <summary>
        /// Known types for DataContractSerializer: the concrete types that can appear in the object
        /// graph of Config and SavedVideos, including the API's Video model and its parts. A new
        /// member type placed in those graphs may need adding here before serialization accepts it.
        /// </summary>
        public List<Type> GetTypeList()
        {
            return new List<Type>(new Type[]
            {
                typeof(SortableBindingList<MyYouTube.SavedVideos>),
                typeof(HashSet<string>),
                typeof(MyYouTube.SavedVideos),
                typeof(DateTime),
                typeof(System.Drawing.Bitmap),
                typeof(List<string>),
                typeof(bool),
                typeof(int),
                // ---以下 YouTube の情報
                typeof(Video),
                typeof(VideoAgeGating),
                typeof(VideoContentDetails),
                typeof(ContentRating),
                typeof(AccessPolicy),
                typeof(VideoContentDetailsRegionRestriction),
                typeof(VideoFileDetails),
                typeof(VideoFileDetailsAudioStream),
                typeof(IList<VideoFileDetailsAudioStream>),
                typeof(GeoPoint),
                typeof(VideoFileDetailsVideoStream),
                typeof(IList<VideoFileDetailsVideoStream>),
                typeof(VideoLiveStreamingDetails),
                typeof(VideoLocalization),
                typeof(IDictionary<string, VideoLocalization>),
                typeof(VideoMonetizationDetails),
                typeof(VideoPlayer),
                typeof(VideoProcessingDetails),
                typeof(VideoProcessingDetailsProcessingProgress),
                typeof(VideoProjectDetails),
                typeof(VideoRecordingDetails),
                typeof(VideoSnippet),
                typeof(ThumbnailDetails),
                typeof(Thumbnail),
                typeof(VideoStatistics),
                typeof(VideoStatus),
                typeof(VideoSuggestions),
                typeof(VideoSuggestionsTagSuggestion),
                typeof(IList<VideoSuggestionsTagSuggestion>),
                typeof(IList<string>),
                typeof(VideoTopicDetails)
            });
        }

        private void 動画リストを保存SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the target file unchanged and writes nothing.
            if (this.saveFileDialogSetting.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            SaveSettings();
        }

        private void 動画リストを開くOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A cancelled dialog keeps the current catalogue.
            if (this.openFileDialogSetting.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            OpenSettings();

        }

        /// <summary>
        /// Marks every row for download; the timer tick later clears the flag for rows older than
        /// the cut-off date.
        /// </summary>
        private void buttonMainChannelCheckAll_Click(object sender, EventArgs e)
        {
            foreach (var v in this.SearchResult)
            {
                v.Download =  true;
            }
        }

        private void buttonMainChannelUncheckAll_Click(object sender, EventArgs e)
        {
            foreach (var v in this.SearchResult)
            {
                v.Download = false;
            }
        }


        private void checkBoxSettingUseProxy_CheckedChanged(object sender, EventArgs e)
        {
            // Stored through the indexer, which FormClosing later writes into the config file.
            WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["UseProxy"] = this.checkBoxSettingUseProxy.Checked;
            if (!CheckProxy()) // 起動時に拡張でProxyを無効にしてもリセットされない問題を防ぐため
            {
                WebRequest.DefaultWebProxy = null;
            }
        }

        private void textBoxSetingUseProxy_TextChanged(object sender, EventArgs e)
        {
            // Rechecks on every keystroke, so the label and the global default proxy follow the
            // text as it is typed.
            CheckProxy();
        }


        /// <summary>
        /// When the box is checked, it builds a WebProxy from the text. On success it sets it as
        /// the process-wide default proxy, updates the label and stores the text, then returns
        /// true. When the constructor throws, the label shows the error message and it returns
        /// false. When unchecked, it returns false without touching the label or the default proxy.
        /// </summary>
        private bool CheckProxy()
        {
            if (this.checkBoxSettingUseProxy.Checked)
            {
                try
                {
                    WebRequest.DefaultWebProxy = new WebProxy(this.textBoxSetingUseProxy.Text);
                    this.labelSettingUseProxyValidity.Text = "(vaild)";
                    WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["UseProxyValue"] = this.textBoxSetingUseProxy.Text;
                    return true;
                }
                catch (Exception e)
                {
                    this.labelSettingUseProxyValidity.Text = e.Message;
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        private void buttonSavedVideoSearch_Click(object sender, EventArgs e)
        {
            // Reads the search text once; the filter below captures this copy.
            string searchText = this.textBoxSavedVideoSearch.Text;
            if (this.textBoxSavedVideoSearch.Text == "")
            {
                // An empty search restores the full list.
                buttonSavedVideoRestore_Click(null, null);
            }
            else
            {
#pragma warning disable CS0618 // 型またはメンバーが旧型式です
                // Builds a separate filtered list with ordinal, case-sensitive Contains on Title.
                // Videos added to settings while this list is bound do not appear until the
                // restore button rebinds.
                SortableBindingList<MyYouTube.SavedVideos> sbl = new SortableBindingList<MyYouTube.SavedVideos>(this.settings.Videos.Where(x => x.Title.Contains(searchText)).ToList());
#pragma warning restore CS0618 // 型またはメンバーが旧型式です
                this.savedVideosBindingSource.DataSource = sbl;
            }
        }

        private void buttonSavedVideoRestore_Click(object sender, EventArgs e)
        {
            // Rebinds to the live catalogue list, so later additions show again.
            this.savedVideosBindingSource.DataSource = this.settings.Videos;
        }

        private void textBoxSavedVideoSearch_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter runs the search. Ctrl+A is handled explicitly so it selects the box's whole
            // text.
            if (e.KeyCode == Keys.Return)
            {
                buttonSavedVideoSearch_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                textBoxSavedVideoSearch.SelectAll();
            }

        }


        /// <summary>
        /// Downloads every video whose URL appears anywhere in the multi-line box. IDs already in
        /// the catalogue, and repeats of an ID in the text, are dropped before any request. Each
        /// remaining ID goes to DlVideoYoutubeExplodeAsync with the two filter boxes. At the end
        /// the success count and the failed-or-filtered count are logged.
        /// </summary>
        private async void buttonMainDownloadVideoMulti_Click(object sender, EventArgs e)
        {
            // AppName, ApiKeyが空なら処理しない
            if (this.textBoxSettingApiAppName.Text == "")
            {
                // This already runs on the UI thread, so the Invoke calls the log method directly.
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "AppName が空です", false });
                return;
            }
            if (this.textBoxSettingApiKey.Text == "")
            {
                this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "ApiKey が空です", false });
                return;
            }

            this.buttonMainDownloadVideo.Enabled = false;
            this.buttonMainDownloadVideoMulti.Enabled = false;
            this.buttonMainChannelCheckAll.Enabled = false;
            this.buttonMainChannelUncheckAll.Enabled = false;
            this.buttonMainChannelGetVideoList.Enabled = false;
            this.buttonMainChannelVideoDownload.Enabled = false;

            Regex r = new Regex("(v=|youtu\\.be/|youtube\\.com/(watch/)?v/)(?<videoID>[0-9a-zA-Z_-]+)");
            // Matches collects every link form that the single-video regex accepts, anywhere in
            // the text.
            MatchCollection matches = r.Matches(this.textBoxMainDownloadVideoMulti.Text);
            if (matches.Count == 0)
            {
                writeLog("URLが含まれていません");

                this.buttonMainDownloadVideo.Enabled = true;
                this.buttonMainDownloadVideoMulti.Enabled = true;
                this.buttonMainChannelCheckAll.Enabled = true;
                this.buttonMainChannelUncheckAll.Enabled = true;
                this.buttonMainChannelGetVideoList.Enabled = true;
                this.buttonMainChannelVideoDownload.Enabled = true;
            }
            else
            {
                writeLog("検出されたURL: " + matches.Count + "個");
                // Keeps first-seen order. For example, three links where one ID repeats and one is
                // already saved leave one ID.
                List<string> vidlist = new List<string>();
                foreach (Match m in matches)
                {
                    var videoId = m.Groups["videoID"].Value;
                    if (!settings.VideoIdList.Contains(videoId))
                    {
                        if (!vidlist.Contains(videoId))
                        {
                            vidlist.Add(videoId);
                        }
                    }
                }
                if (vidlist.Count == 0)
                {
                    writeLog(" -> すべて保存済みです");

                    this.buttonMainDownloadVideo.Enabled = true;
                    this.buttonMainDownloadVideoMulti.Enabled = true;
                    this.buttonMainChannelCheckAll.Enabled = true;
                    this.buttonMainChannelUncheckAll.Enabled = true;
                    this.buttonMainChannelGetVideoList.Enabled = true;
                    this.buttonMainChannelVideoDownload.Enabled = true;
                    return;
                }
                else
                {
                    writeLog(" -> 未保存の動画: " + vidlist.Count + "個 (フィルタ処理前)");
                }

                // Set only once there is real work, so the early exits above never need to clear
                // it.
                timerWorking = true;
                List<int> resultCount = await Task.Run(async () =>
                {

                    int success = 0;
                    int fail = 0;
                    foreach (var videoId in vidlist)
                    {
                        try
                        {
                            // The filter texts are read from this worker thread on every
                            // iteration, so edits made during the run affect the later videos.
                            var DlVideo = await DlVideoYoutubeExplodeAsync(videoId, this.textBoxMainDownloadVideoMultiFilterChannel.Text, this.textBoxMainDownloadVideoMultiFilterUserName.Text);
                            if (DlVideo)
                            {
                                // Marks the matching row in the channel list grid if that video is
                                // listed there.
                                var results = SearchResult.Where(v => v.Downloaded == false && v.Id == videoId).ToList();
                                if (results.Count > 0)
                                {
                                    this.Invoke(new MySearchResultDelegate(SettingDownloadedMethod), new object[] { results.First() });
                                }
                                success++;
                            }
                            else
                            {
                                // A false result becomes an exception so it falls into the fail
                                // count; filtered videos are therefore reported together with
                                // errors.
                                throw new Exception("(DlVideo == null)");
                            }
                        }
                        catch (Exception ex)
                        {
                            this.Invoke(new WriteLogDelegate(WriteLogMethod), new object[] { "動画の保存に失敗:" + ex.Message, false });
                            fail++;
                        }
                    }

                    // Index 0 holds the success count and index 1 the fail count, as read below.
                    return new List<int> { success, fail };
                });
                timerWorking = false;

                this.buttonMainDownloadVideo.Enabled = true;
                this.buttonMainDownloadVideoMulti.Enabled = true;
                this.buttonMainChannelCheckAll.Enabled = true;
                this.buttonMainChannelUncheckAll.Enabled = true;
                this.buttonMainChannelGetVideoList.Enabled = true;
                this.buttonMainChannelVideoDownload.Enabled = true;

                writeLog("動画の保存作業を完了しました (成功: " + resultCount[0] + " 件, 失敗・フィルタ済み: " + resultCount[1] + "件)");

            }
        }

        /// <summary>
        /// Asks for confirmation, and asks a second time while timerWorking is set. It then copies
        /// each applicationSettings value from Properties.Settings.Default into the executable's
        /// config file.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("終了しますか？", "終了確認", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            if (timerWorking)
            {
                if (MessageBox.Show("リスト・動画の取得を実行中です。本当に終了しますか？", "終了確認", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }


            // ユーザ設定を保存
            var fn = config.FilePath;
            System.Xml.XmlDocument xd = new XmlDocument();
            xd.Load(fn);

            // The section name must match the settings class's full name for these nodes to be
            // found.
            foreach (XmlNode xn in xd["configuration"]["applicationSettings"]["WindowsFormsApplication_YouTubeChannel01.Properties.Settings"])
            {
                if (xn.Name == "setting")
                {
                    // Each setting element's name attribute selects the property, and its value
                    // element gets that property's ToString() text.
                    xn["value"].InnerText = WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default[xn.Attributes.GetNamedItem("name").Value].ToString();
                }
            }

            xd.Save(fn);
        }

        /// <summary>
        /// Auto-watch pass: it fetches the channel list, clears the Download flag on rows published
        /// before the cut-off date, and downloads the rest that are checked. It returns at once
        /// while another operation holds timerWorking. Any failure is logged, and the buttons and
        /// flag are restored in either case.
        /// </summary>
        private async void timerAutoWatch_Tick(object sender, EventArgs e)
        {
            if (timerWorking) return;
            timerWorking = true;

            writeLog("タイマーにより巡回を開始します");

            // ボタン無効化
            this.buttonMainDownloadVideo.Enabled = false;
            this.buttonMainDownloadVideoMulti.Enabled = false;
            this.buttonMainChannelCheckAll.Enabled = false;
            this.buttonMainChannelUncheckAll.Enabled = false;
            this.buttonMainChannelGetVideoList.Enabled = false;
            this.buttonMainChannelVideoDownload.Enabled = false;

            SortableBindingList<MyYouTube.MySearchResult> results_;
            try
            {
                // リスト取得
                results_ = await GetVideoList();
                if (results_ == null)
                    throw new Exception("(results_ == null)");
                // The fetched list replaces the grid's list so the user sees what the pass is
                // working on.
                this.SearchResult = results_;
                this.mySearchResultBindingSource.DataSource = results_;


                // 保存対象外をチェック解除
                await Task.Delay(100);
                // Rows published before this value are unchecked. For a cut-off at 10:00, a video
                // from 09:59 is skipped and one from exactly 10:00 keeps its flag.
                var d = this.dateTimePickerSettingAutoWatchDate.Value;
                results_ = this.SearchResult;
                foreach (var s in results_)
                {
                    if (s.PublishedAt < d)
                        s.Download = false;
                }

                // 選択動画を保存
                await Task.Delay(100);
                // DownloadVideos itself downloads only rows that are checked and not yet
                // downloaded.
                await DownloadVideos(results_);
            }
            catch (Exception ex)
            {
                writeErrorLog("巡回動作中に不具合" + ex.Message);
            }

            // ボタン有効化
            this.buttonMainDownloadVideo.Enabled = true;
            this.buttonMainDownloadVideoMulti.Enabled = true;
            this.buttonMainChannelCheckAll.Enabled = true;
            this.buttonMainChannelUncheckAll.Enabled = true;
            this.buttonMainChannelGetVideoList.Enabled = true;
            this.buttonMainChannelVideoDownload.Enabled = true;

            timerWorking = false;
            writeLog("タイマーによる巡回を完了しました");
        }

        private void checkBoxSettingAutoWatchEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The interval is recomputed before Start so it matches the current value of the
            // control.
            if (this.checkBoxSettingAutoWatchEnable.Checked)
            {
                this.timerAutoWatch.Interval = (int)this.numericUpDownSettingAutoWatchInterval.Value * 1000 * 60;
                this.timerAutoWatch.Start();
            }
            else
            {
                this.timerAutoWatch.Stop();
            }
        }

        private void numericUpDownSettingAutoWatchInterval_ValueChanged(object sender, EventArgs e)
        {
            // Stores the minutes in the settings, then applies the new milliseconds to the timer;
            // 30 minutes becomes 1800000.
            WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["AutoWatchInterval"] = this.numericUpDownSettingAutoWatchInterval.Value;
            this.timerAutoWatch.Interval = (int)this.numericUpDownSettingAutoWatchInterval.Value * 1000 * 60;
        }

        private void buttonSettingAutoWatchForceTick_Click(object sender, EventArgs e)
        {
            // Runs the same pass as the timer immediately, subject to the same busy check, without
            // changing the timer's schedule.
            timerAutoWatch_Tick(null, null);
        }

        private void numericUpDownSettingCountPerPage_ValueChanged(object sender, EventArgs e)
        {
            // This handler and the ones below store each edited value into
            // Properties.Settings.Default, which FormClosing writes into the config file.
            WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["CountPerPage"] = this.numericUpDownSettingCountPerPage.Value;
        }

        private void numericUpDownMaxCount_ValueChanged(object sender, EventArgs e)
        {
            WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["MaxCount"] = this.numericUpDownMaxCount.Value;
        }

        private void dateTimePickerSettingAutoWatchDate_ValueChanged(object sender, EventArgs e)
        {
            WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["AutoWatchDate"] = this.dateTimePickerSettingAutoWatchDate.Value;
        }

        private void textBoxSettingApiAppName_TextChanged(object sender, EventArgs e)
        {
            WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["ApiAppName"] = this.textBoxSettingApiAppName.Text;
        }

        private void textBoxSettingApiKey_TextChanged(object sender, EventArgs e)
        {
            WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["ApiKey"] = this.textBoxSettingApiKey.Text;
        }

        private void textBoxRegionCode_TextChanged(object sender, EventArgs e)
        {
            WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["RegionCode"] = this.textBoxRegionCode.Text;
        }


        private void textBoxMainDownloadVideo_TextChanged(object sender, EventArgs e)
        {
            WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["DownloadVideo"] = this.textBoxMainDownloadVideo.Text;
        }

        private void textBoxChannelId_TextChanged(object sender, EventArgs e)
        {
            WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["ChannelId"] = this.textBoxChannelId.Text;
        }

        private void textBoxUserId_TextChanged(object sender, EventArgs e)
        {
            WindowsFormsApplication_YouTubeChannel01.Properties.Settings.Default["UserId"] = this.textBoxUserId.Text;
        }

        private void dataGridViewSavedVideos_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Header cells, where the row or column index is below 0, get no menu.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            e.ContextMenuStrip = contextMenuStripDataGridViewSavedVideos;
            DataGridView dgv = (DataGridView)sender;
            // Selecting the right-clicked cell makes CurrentRow point at that row when the open
            // command runs.
            dgv.CurrentCell = dgv[e.ColumnIndex, e.RowIndex];
        }

        /// <summary>
        /// Opens the saved video with its associated program through the shell.
        /// </summary>
        private void この動画ファイルを開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var vi = (MyYouTube.SavedVideos)dataGridViewSavedVideos.CurrentRow.DataBoundItem;
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                // Forward slashes become backslashes and the path is quoted, so "./video/a b.mp4"
                // becomes "".\video\a b.mp4"". Relative paths resolve against the current
                // directory that SaveSettings or OpenSettings set.
                p.StartInfo.FileName = "\"" + vi.FileName.Replace("/", "\\") + "\"";
                p.StartInfo.UseShellExecute = true;
                p.Start();
            }
            catch (Exception ex)
            {
                writeErrorLog(ex.Message + " (" + vi.FileName + ")");
            }
        }

        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = new AboutBox1();
            form.ShowDialog();
        }

        private void 設定を開き直すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reopening only refreshes the FilePath that FormClosing reads; FormClosing loads and
            // writes the XML file itself.
            this.config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        }


        /// <summary>
        /// Field initializers run before the constructor body, so config is ready before any
        /// handler can run.
        /// </summary>
        System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
    }



}
