// Stand-in for NReco.VideoConverter, which no registry serves. Like the library, it converts a
// media file by running the ffmpeg program; here the one on the PATH of this machine.
using System;
using System.Diagnostics;

namespace NReco.VideoConverter
{
    public class ConvertProgressEventArgs : EventArgs
    {
        public ConvertProgressEventArgs(TimeSpan processed, TimeSpan totalDuration)
        {
            Processed = processed;
            TotalDuration = totalDuration;
        }

        public TimeSpan Processed { get; private set; }
        public TimeSpan TotalDuration { get; private set; }
    }

    public class FFMpegException : Exception
    {
        public FFMpegException(int errorCode, string message) : base(message) { ErrorCode = errorCode; }

        public int ErrorCode { get; private set; }
    }

    public class FFMpegConverter
    {
        public event EventHandler<ConvertProgressEventArgs> ConvertProgress;

        /// <summary>Converts inputFile into outputFile in the given format (e.g. "mp4").</summary>
        public void ConvertMedia(string inputFile, string outputFile, string outputFormat)
        {
            var inicio = new ProcessStartInfo("ffmpeg", $"-y -loglevel error -i \"{inputFile}\" -f {outputFormat} \"{outputFile}\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            using (var processo = Process.Start(inicio))
            {
                string erro = processo.StandardError.ReadToEnd();
                processo.WaitForExit();
                if (processo.ExitCode != 0)
                    throw new FFMpegException(processo.ExitCode, erro);
            }
            ConvertProgress?.Invoke(this, new ConvertProgressEventArgs(TimeSpan.Zero, TimeSpan.Zero));
        }
    }
}
