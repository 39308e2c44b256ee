// Replacement for ExifLib, the EXIF reader behind WelneNia's picture information panel. It reads
// only the tags that the panel shows; System.Drawing parses the EXIF block (Image.PropertyItems)
// of JPEG and TIFF files.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace ExifLib
{
    /// <summary>
    /// EXIF tag ids.
    /// </summary>
    public enum ExifTags
    {
        Make = 0x010F,
        Model = 0x0110,
        Orientation = 0x0112,
        Artist = 0x013B,
        ExposureTime = 0x829A,
        FNumber = 0x829D,
        ISOSpeedRatings = 0x8827,
        DateTimeOriginal = 0x9003,
        Flash = 0x9209,
        FocalLength = 0x920A
    }

    /// <summary>
    /// Reads the EXIF tags of one picture file; the file stays open until Dispose.
    /// </summary>
    public class ExifReader : IDisposable
    {
        private Stream stream;
        private Image image;

        /// <summary>
        /// Throws when the file is not a picture that System.Drawing can open.
        /// </summary>
        public ExifReader(string fileName)
        {
            // Read from a stream without validation, only the header and the tags are read;
            // Image.FromFile would decode every pixel.
            stream = File.OpenRead(fileName);
            try
            {
                image = Image.FromStream(stream, false, false);
            }
            catch
            {
                stream.Dispose();
                throw;
            }
            // Mono's libgdiplus reads the tags of a file but not of a stream.
            if (image.PropertyIdList.Length == 0)
            {
                image.Dispose();
                stream.Dispose();
                stream = null;
                image = Image.FromFile(fileName);
            }
        }

        public int Width
        {
            get { return image.Width; }
        }

        public int Height
        {
            get { return image.Height; }
        }

        /// <summary>
        /// False when the tag is missing or its value does not convert to T. Text tags give
        /// string (or DateTime for dates), SHORT and LONG tags integers, RATIONAL tags double;
        /// for several values the first one is taken.
        /// </summary>
        public bool GetTagValue<T>(ExifTags tag, out T result)
        {
            result = default(T);
            PropertyItem item = null;
            foreach (PropertyItem p in image.PropertyItems)
                if (p.Id == (int)tag) item = p;
            if (item == null || item.Value == null) return false;
            object value = Decode(item);
            if (value == null) return false;
            try
            {
                if (typeof(T) == typeof(DateTime))
                {
                    DateTime date;
                    if (!DateTime.TryParseExact(value as string, "yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return false;
                    value = date;
                }
                else
                    value = Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch
            {
                return false;
            }
            result = (T)value;
            return true;
        }

        /// <summary>
        /// System.Drawing hands the values over in the machine's byte order.
        /// </summary>
        private static object Decode(PropertyItem item)
        {
            byte[] v = item.Value;
            switch (item.Type)
            {
                case 2:
                    return Encoding.ASCII.GetString(v).TrimEnd('\0', ' ');
                case 3:
                    if (v.Length < 2) return null;
                    return BitConverter.ToUInt16(v, 0);
                case 4:
                    if (v.Length < 4) return null;
                    return BitConverter.ToUInt32(v, 0);
                case 9:
                    if (v.Length < 4) return null;
                    return BitConverter.ToInt32(v, 0);
                case 5:
                case 10:
                    if (v.Length < 8) return null;
                    double numerator = item.Type == 5 ? (double)BitConverter.ToUInt32(v, 0) : BitConverter.ToInt32(v, 0);
                    double denominator = item.Type == 5 ? (double)BitConverter.ToUInt32(v, 4) : BitConverter.ToInt32(v, 4);
                    if (denominator == 0) return null;
                    return numerator / denominator;
            }
            return null;
        }

        public void Dispose()
        {
            if (image != null) image.Dispose();
            image = null;
            if (stream != null) stream.Dispose();
            stream = null;
        }
    }
}
