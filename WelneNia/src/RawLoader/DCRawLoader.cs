using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace RawLoader
{
    /// <summary>
    /// Runs dcraw (dcraw.exe beside the program, else dcraw from the PATH) on a RAW file and
    /// decodes what it writes to standard output: a JPEG or a binary PPM.
    /// </summary>
    class DCRawLoader
    {
        /// <summary>
        /// The picture dcraw writes with the given arguments ("-c -e": the embedded thumbnail), or
        /// null when dcraw writes nothing.
        /// </summary>
        public static BitmapSource LoadThumb(string file, string args)
        {
            MemoryStream output = RunDCRaw(file, args);
            if (output == null) return null;
            BitmapSource src;
            if (output.Length > 2 && output.GetBuffer()[0] == 0xFF && output.GetBuffer()[1] == 0xD8)
            {
                JpegBitmapDecoder decoder = new JpegBitmapDecoder(output, BitmapCreateOptions.IgnoreColorProfile, BitmapCacheOption.OnLoad);
                src = decoder.Frames[0];
            }
            else
            {
                int width, height;
                ushort[] rgb;
                if (!ReadPPM(output, out width, out height, out rgb)) return null;
                byte[] rgb8 = new byte[rgb.Length];
                for (int i = 0; i < rgb.Length; i++) rgb8[i] = (byte)(rgb[i] >> 8);
                src = BitmapSource.Create(width, height, 96, 96, PixelFormats.Rgb24, null, rgb8, 3 * width);
            }
            src.Freeze();
            return src;
        }

        /// <summary>
        /// The whole RAW picture, 16 bits per channel: rgb holds R, G, B per pixel, rows of
        /// 3 * width without padding. dcraw's -6 keeps the 16 bits and applies its gamma curve, so
        /// the values are on the same scale as a decoded JPEG or TIFF; -w takes the camera's white
        /// balance.
        /// </summary>
        public static bool LoadImage16(string file, out int width, out int height, out ushort[] rgb)
        {
            width = 0;
            height = 0;
            rgb = null;
            MemoryStream output = RunDCRaw(file, "-c -6 -w");
            if (output == null) return false;
            return ReadPPM(output, out width, out height, out rgb);
        }

        /// <summary>
        /// dcraw's standard output, rewound; null when dcraw cannot be started or writes nothing.
        /// </summary>
        private static MemoryStream RunDCRaw(string file, string args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dcraw.exe");
            if (!File.Exists(exe)) exe = "dcraw";
            ProcessStartInfo psi = new ProcessStartInfo(exe, args + " \"" + file + "\"");
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardOutput = true;
            MemoryStream output;
            try
            {
                using (Process p = Process.Start(psi))
                {
                    output = StreamUtils.CopyStream(p.StandardOutput.BaseStream);
                    p.WaitForExit();
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return null;
            }
            if (output.Length == 0) return null;
            output.Position = 0;
            return output;
        }

        /// <summary>
        /// A binary PPM (P6) of 8 or 16 bits per channel; the values are scaled to 0..65535.
        /// </summary>
        private static bool ReadPPM(MemoryStream s, out int width, out int height, out ushort[] rgb)
        {
            width = 0;
            height = 0;
            rgb = null;
            byte[] b = s.GetBuffer();
            int length = (int)s.Length;
            int pos = 0;
            if (length < 2 || b[0] != 'P' || b[1] != '6') return false;
            pos = 2;
            int[] header = new int[3];
            for (int k = 0; k < 3; k++)
            {
                // Whitespace and # comments separate the header fields.
                while (pos < length && (char.IsWhiteSpace((char)b[pos]) || b[pos] == '#'))
                {
                    if (b[pos] == '#') while (pos < length && b[pos] != '\n') pos++;
                    else pos++;
                }
                while (pos < length && b[pos] >= '0' && b[pos] <= '9') header[k] = header[k] * 10 + (b[pos++] - '0');
            }
            // A single whitespace byte ends the header.
            pos++;
            width = header[0];
            height = header[1];
            int maxval = header[2];
            if (width <= 0 || height <= 0 || maxval <= 0 || maxval > 65535) return false;
            int bytes = maxval > 255 ? 2 : 1;
            int count = 3 * width * height;
            if (pos + count * bytes > length) return false;
            rgb = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                // 16-bit samples are big-endian.
                int v = bytes == 2 ? (b[pos + 2 * i] << 8) | b[pos + 2 * i + 1] : b[pos + i];
                rgb[i] = (ushort)((long)v * 65535 / maxval);
            }
            return true;
        }
    }
}
