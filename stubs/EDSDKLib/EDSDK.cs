// Replacement for Canon's EDSDK wrapper (EDSDKLib), which cannot be had. It holds only the call
// that WelneNia makes, CreatePreviewImage, and does it by reading the preview JPEG that a CR2 file
// carries: a CR2 file is a TIFF, and its IFD0 strip (or a JPEGInterchangeFormat pair) holds a JPEG.
using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace EDSDKLib
{
    public class EDSDK
    {
        /// <summary>
        /// The preview JPEG of a CR2 file, decoded; null when the file carries none.
        /// </summary>
        public static BitmapSource CreatePreviewImage(string file)
        {
            byte[] jpeg = FindPreviewJpeg(file);
            if (jpeg == null) return null;
            JpegBitmapDecoder decoder = new JpegBitmapDecoder(new MemoryStream(jpeg),
                BitmapCreateOptions.IgnoreColorProfile, BitmapCacheOption.OnLoad);
            BitmapSource frame = decoder.Frames[0];
            frame.Freeze();
            return frame;
        }

        /// <summary>
        /// Walks the TIFF's IFD chain. The first JPEGInterchangeFormat/Length pair (0x0201/0x0202;
        /// in a CR2 file IFD1's small preview) gives the JPEG, else the first strip
        /// (0x0111/0x0117) that starts with a JPEG marker (IFD0's full-size preview).
        /// </summary>
        private static byte[] FindPreviewJpeg(string file)
        {
            using (FileStream fs = File.OpenRead(file))
            {
                byte[] head = Read(fs, 0, 8);
                if (head == null || head[0] != head[1] || (head[0] != 'I' && head[0] != 'M')) return null;
                bool le = head[0] == 'I';
                long ifd = U32(head, 4, le);
                byte[] strip = null;
                // A CR2 file has four IFDs; the limit stops a chain that loops.
                for (int n = 0; ifd != 0 && n < 16; n++)
                {
                    byte[] countBytes = Read(fs, ifd, 2);
                    if (countBytes == null) return null;
                    int count = U16(countBytes, 0, le);
                    byte[] entries = Read(fs, ifd + 2, count * 12 + 4);
                    if (entries == null) return null;
                    long jpegOffset = 0, jpegLength = 0, stripOffset = 0, stripLength = 0;
                    for (int i = 0; i < count; i++)
                    {
                        int tag = U16(entries, i * 12, le);
                        if (tag == 0x0201) jpegOffset = FirstValue(fs, entries, i * 12, le);
                        if (tag == 0x0202) jpegLength = FirstValue(fs, entries, i * 12, le);
                        if (tag == 0x0111) stripOffset = FirstValue(fs, entries, i * 12, le);
                        if (tag == 0x0117) stripLength = FirstValue(fs, entries, i * 12, le);
                    }
                    if (jpegOffset > 0 && jpegLength > 0)
                    {
                        byte[] jpeg = Read(fs, jpegOffset, jpegLength);
                        if (IsJpeg(jpeg)) return jpeg;
                    }
                    if (strip == null && stripOffset > 0 && stripLength > 0)
                    {
                        byte[] data = Read(fs, stripOffset, stripLength);
                        if (IsJpeg(data)) strip = data;
                    }
                    ifd = U32(entries, count * 12, le);
                }
                return strip;
            }
        }

        private static bool IsJpeg(byte[] data)
        {
            return data != null && data.Length > 2 && data[0] == 0xFF && data[1] == 0xD8;
        }

        /// <summary>
        /// The first value of a SHORT or LONG entry; values that do not fit in the entry's four
        /// bytes sit at the offset that the entry holds.
        /// </summary>
        private static long FirstValue(FileStream fs, byte[] entries, int e, bool le)
        {
            int type = U16(entries, e + 2, le);
            long count = U32(entries, e + 4, le);
            int size = type == 3 ? 2 : 4;
            byte[] value = entries;
            int pos = e + 8;
            if (count * size > 4)
            {
                value = Read(fs, U32(entries, e + 8, le), size);
                if (value == null) return 0;
                pos = 0;
            }
            return type == 3 ? U16(value, pos, le) : U32(value, pos, le);
        }

        private static byte[] Read(FileStream fs, long offset, long length)
        {
            if (offset + length > fs.Length) return null;
            byte[] buffer = new byte[length];
            fs.Position = offset;
            int read = 0;
            while (read < length)
            {
                int n = fs.Read(buffer, read, (int)length - read);
                if (n <= 0) return null;
                read += n;
            }
            return buffer;
        }

        private static int U16(byte[] b, int pos, bool le)
        {
            return le ? b[pos] | (b[pos + 1] << 8) : (b[pos] << 8) | b[pos + 1];
        }

        private static long U32(byte[] b, int pos, bool le)
        {
            return le
                ? (uint)(b[pos] | (b[pos + 1] << 8) | (b[pos + 2] << 16) | (b[pos + 3] << 24))
                : (uint)((b[pos] << 24) | (b[pos + 1] << 16) | (b[pos + 2] << 8) | b[pos + 3]);
        }
    }
}
