// Stand-in for the YoutubeExplode.Converter library, which no registry here serves: downloads the
// streams through YoutubeClient into temporary files and merges them with ffmpeg from PATH.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using YoutubeExplode.Models.MediaStreams;

namespace YoutubeExplode.Converter
{
    public class YoutubeConverter
    {
        private readonly YoutubeClient client;

        public YoutubeConverter(YoutubeClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Reports 0 to 1 to progress: a share for each stream downloaded, and 1 when the file is
        /// written. Throws when ffmpeg fails; the temporary files are removed either way.
        /// </summary>
        public async Task DownloadAndProcessMediaStreamsAsync(IReadOnlyList<MediaStreamInfo> mediaStreamInfos, string filePath, string format, IProgress<double> progress = null)
        {
            var tempFiles = new List<string>();
            try
            {
                progress?.Report(0);
                foreach (var info in mediaStreamInfos)
                {
                    string tempFile = Path.GetTempFileName();
                    tempFiles.Add(tempFile);
                    await client.DownloadMediaStreamAsync(info, tempFile);
                    progress?.Report((double)tempFiles.Count / (mediaStreamInfos.Count + 1));
                }

                string inputs = string.Join(" ", tempFiles.Select(f => "-i \"" + f + "\""));
                var psi = new ProcessStartInfo("ffmpeg", "-nostdin -y " + inputs + " -c copy -f " + format + " \"" + filePath + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                using (var process = Process.Start(psi))
                {
                    string log = await process.StandardError.ReadToEndAsync();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                        throw new InvalidOperationException("ffmpeg failed (" + process.ExitCode + "): " + log);
                }
                progress?.Report(1);
            }
            finally
            {
                foreach (var tempFile in tempFiles)
                    File.Delete(tempFile);
            }
        }
    }
}
