// Replacement for Emgu.CV, written for this project: VideoWriter hands each frame as raw
// bgr24 to Debian's ffmpeg on its standard input; ffmpeg encodes it for the four-character code.

using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Emgu.CV
{
    public class VideoWriter : IDisposable
    {
        private readonly Process ffmpeg;
        private readonly StringBuilder errors = new StringBuilder();
        private readonly int width;
        private readonly int height;

        /// <summary>compressionCode: CV_FOURCC of the codec, 0 for uncompressed frames.</summary>
        public VideoWriter(string fileName, int compressionCode, int fps, int width, int height, bool isColor)
        {
            this.width = width;
            this.height = height;
            string code = compressionCode == 0 ? "" : new string(new[] {
                (char)(compressionCode & 0xFF), (char)((compressionCode >> 8) & 0xFF),
                (char)((compressionCode >> 16) & 0xFF), (char)((compressionCode >> 24) & 0xFF) });
            string encoder = Encoder(code);
            if (encoder == null)
                throw new ArgumentException("VideoWriter: no encoder for the code '" + code + "'");
            // "mpg2" frames are stored bottom-up, as by the writer that the generator was made for:
            // the generator turns them over before it writes them.
            string filters = (isColor ? "" : "hue=s=0,") + (code == "mpg2" ? "vflip," : "");
            // isColor false only strips the saturation of the bgr24 frames here. In Emgu.CV, which
            // wraps OpenCV's writer, isColor false makes the writer take grayscale frames.
            string arguments = "-y -loglevel error -f rawvideo -pix_fmt bgr24 -s " + width + "x" + height + " -r " + fps + " -i - "
                + (filters == "" ? "" : "-vf " + filters.TrimEnd(',') + " ")
                + (code == "" ? "-c:v rawvideo -pix_fmt bgr24 " : "-c:v " + encoder + " -tag:v " + code + " ")
                + "\"" + fileName + "\"";
            ffmpeg = new Process { StartInfo = new ProcessStartInfo("ffmpeg", arguments) {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true } };
            ffmpeg.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (errors) errors.AppendLine(e.Data); };
            ffmpeg.Start();
            ffmpeg.BeginErrorReadLine();
        }

        private static string Encoder(string code)
        {
            switch (code.ToUpperInvariant())
            {
                case "": return "rawvideo";
                case "MJPG": return "mjpeg";
                case "MPG1": case "PIM1": return "mpeg1video";
                case "MPG2": return "mpeg2video";
                case "DIVX": case "XVID": case "DX50": case "FMP4": case "MP4V": return "mpeg4";
                case "H264": case "X264": case "AVC1": return "libx264 -pix_fmt yuv420p";
                case "WMV1": return "wmv1";
                case "WMV2": return "wmv2";
                case "FFV1": return "ffv1";
                default: return null;
            }
        }

        public void WriteFrame<TColor, TDepth>(Image<TColor, TDepth> frame) where TColor : struct
        {
            if (frame.Width != width || frame.Height != height)
                throw new ArgumentException("VideoWriter: the frame is " + frame.Width + "x" + frame.Height + ", the video " + width + "x" + height);
            try
            {
                frame.CopyRowsTo(ffmpeg.StandardInput.BaseStream);
            }
            catch (IOException)
            {
                Finish();
                throw;
            }
        }

        /// <summary>Ends the stream and waits for ffmpeg; throws when ffmpeg failed.</summary>
        private void Finish()
        {
            try { ffmpeg.StandardInput.Close(); } catch (IOException) { }
            ffmpeg.WaitForExit();
            if (ffmpeg.ExitCode != 0)
                lock (errors) throw new IOException("ffmpeg failed: " + errors.ToString().Trim());
        }

        /// <summary>
        /// Emgu.CV's Dispose releases the native writer. This one closes ffmpeg's input, waits for
        /// the process and throws an IOException when it failed, so encoding errors surface here.
        /// </summary>
        public void Dispose()
        {
            Finish();
        }
    }
}
