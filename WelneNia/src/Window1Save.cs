/*
 * Writes the current picture, or the shown filter result, to a file chosen in a save dialog. Each
 * menu handler passes a dialog filter and a matching list of format keys to SaveAs. SaveAs maps
 * the chosen filter back to its key and hands it to SavePicture, which picks the encoder: 8-bit
 * RGB for most formats, the full 16-bit data for TIFF, and SaveIcon for icons. The web export
 * calls SavePicture repeatedly, changing the shared SaveJpegQuality field between calls and
 * setting it back to 95 afterwards, so other JPEG saves keep that quality.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Win32;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // SAVE

        private int SaveJpegQuality = 95;

        /// <summary>
        /// Offers JPEG and 16-bit TIFF; the format list must follow the filter's order, since
        /// SaveAs picks from it by filter index.
        /// </summary>
        private void SaveClick(object sender, RoutedEventArgs e)
        {
            SaveAs("JPEG|*.jpg|TIFF 48 bit|*.tif", new string[] { "JPEG", "TIFF" });
        }

        private void SaveToJPEGClick(object sender, RoutedEventArgs e)
        {
            SaveAs("JPEG|*.jpg", new string[] { "JPEG" });
        }

        private void SaveToPNGClick(object sender, RoutedEventArgs e)
        {
            SaveAs("PNG|*.png", new string[] { "PNG" });
        }

        private void SaveToBMPClick(object sender, RoutedEventArgs e)
        {
            SaveAs("BMP|*.bmp", new string[] { "BMP" });
        }

        private void SaveToICOClick(object sender, RoutedEventArgs e)
        {
            SaveAs("ICO|*.ico", new string[] { "ICO" });
        }

        private void SaveToTiffClick(object sender, RoutedEventArgs e)
        {
            SaveAs("TIFF 48 bit|*.tif", new string[] { "TIFF" });
        }

        private void SaveToJPEG_CMYKClick(object sender, RoutedEventArgs e)
        {
            // The CMYK key makes SavePicture convert the 8-bit picture to CMYK and write it as a
            // TIFF.
            SaveAs("CMYK TIFF|*.tif", new string[] { "CMYK" });
        }

        /// <summary>
        /// Asks for a file, offering the open picture's name, and saves in the format of the
        /// chosen filter.
        /// </summary>
        private bool SaveAs(string filter, string[] formats)
        {
            // With no picture open, no dialog is shown and false is returned.
            if (Pix == null) return false;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = filter;
            // Offers the open picture's base name; the extension comes from the chosen filter.
            dlg.FileName = Path.GetFileNameWithoutExtension(PicFileName_Current);
            if (dlg.ShowDialog(this) != true) return false;
            // FilterIndex counts from 1: choosing the second entry of SaveClick's filter gives
            // index 2, so formats[1], which is TIFF.
            return SavePicture(dlg.FileName, formats[dlg.FilterIndex - 1]);
        }

        /// <summary>
        /// Saves the shown result (the picture when none is shown): JPEG, PNG, BMP and ICO with
        /// 8 bits per channel, TIFF with 16, CMYK as a TIFF for print.
        /// </summary>
        private bool SavePicture(string fileName, string format)
        {
            ushort[] pix = Pix;
            int w = PicWidth, h = PicHeight;
            // The filter result replaces the picture only while a filter group is shown; its size
            // can differ from the picture's, so width and height are swapped in with it.
            if (PixOutput != null && FilterGroupShown != FilterGroup.None)
            {
                pix = PixOutput;
                w = OutputWidth;
                h = OutputHeight;
            }
            if (pix == null) return false;
            try
            {
                BitmapEncoder encoder;
                // Every format starts from the 8-bit copy; the default TIFF case replaces it with
                // the full 16-bit data.
                BitmapSource src = To8Bit(pix, w, h);
                switch (format)
                {
                    case "JPEG": encoder = new JpegBitmapEncoder { QualityLevel = SaveJpegQuality }; break;
                    case "PNG": encoder = new PngBitmapEncoder(); break;
                    case "BMP": encoder = new BmpBitmapEncoder(); break;
                    // Icons are written by SaveIcon, so no encoder or frame is needed here.
                    case "ICO": SaveIcon(src, fileName); return true;
                    case "CMYK":
                        encoder = new TiffBitmapEncoder();
                        src = new FormatConvertedBitmap(src, PixelFormats.Cmyk32, null, 0);
                        break;
                    default:
                        encoder = new TiffBitmapEncoder();
                        // Rgb48 keeps all 16 bits of each channel: 3 channels of 2 bytes give 6
                        // bytes per pixel, so a 1000-pixel row has a stride of 6000.
                        src = BitmapSource.Create(w, h, 96, 96, PixelFormats.Rgb48, null, pix, 6 * w);
                        break;
                }
                encoder.Frames.Add(BitmapFrame.Create(src));
                // File.Create replaces an existing file; a failure here, as in any step above,
                // lands in the catch.
                using (FileStream fs = File.Create(fileName)) encoder.Save(fs);
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown and reported as false, which makes SaveToWeb stop its search.
                MessageBox.Show(LocalString("s_SaveError") + " " + fileName + "\n" + ex.Message);
                return false;
            }
        }

        private static BitmapSource To8Bit(ushort[] pix, int w, int h)
        {
            // Pix holds three ushort channels per pixel, so the byte array has the same count of
            // elements, one byte per channel.
            byte[] bytes = new byte[3 * w * h];
            // Keeps the high byte of each 16-bit value: 65535 gives 255 and 0x1234 gives 0x12.
            for (int i = 0; i < bytes.Length; i++) bytes[i] = (byte)(pix[i] >> 8);
            return BitmapSource.Create(w, h, 96, 96, PixelFormats.Rgb24, null, bytes, 3 * w);
        }

        /// <summary>
        /// WPF has no icon encoder: the icon is one PNG image of at most 256x256 behind the
        /// six-byte icon header and its sixteen-byte directory entry.
        /// </summary>
        private static void SaveIcon(BitmapSource src, string fileName)
        {
            // Scales the longer side down to 256 and never up: 1024x768 gives k = 0.25 and
            // 256x192, while 100x50 stays as it is.
            double k = Math.Min(1.0, 256.0 / Math.Max(src.PixelWidth, src.PixelHeight));
            BitmapSource icon = new TransformedBitmap(src, new ScaleTransform(k, k));
            PngBitmapEncoder png = new PngBitmapEncoder();
            png.Frames.Add(BitmapFrame.Create(icon));
            MemoryStream ms = new MemoryStream();
            // The PNG is built in memory first because its byte length goes into the directory
            // entry, which is written before the data.
            png.Save(ms);
            using (BinaryWriter bw = new BinaryWriter(File.Create(fileName)))
            {
                // Icon header: reserved 0, type 1 for an icon, then a count of one image.
                bw.Write((short)0);
                bw.Write((short)1);
                bw.Write((short)1);
                // Directory entry: width and height as single bytes, where a side of 256 becomes
                // 0, which the icon format reads as 256; then no palette, a reserved byte, one
                // plane and 32 bits per pixel.
                bw.Write((byte)(icon.PixelWidth % 256));
                bw.Write((byte)(icon.PixelHeight % 256));
                bw.Write((byte)0);
                bw.Write((byte)0);
                bw.Write((short)1);
                bw.Write((short)32);
                // The image size in bytes, then its offset 22, which is the 6-byte header plus the
                // one 16-byte entry.
                bw.Write((int)ms.Length);
                bw.Write(22);
                bw.Write(ms.ToArray());
            }
        }

        /// <summary>
        /// A JPEG for the web at the quality of SAPanelCompression, or, when that file would be
        /// larger than SAPanelFileSize in kilobytes, at the highest quality whose file stays under it.
        /// </summary>
        private void SaveToWebClick(object sender, RoutedEventArgs e)
        {
            // The size slider is in kilobytes, so 200 becomes a cap of 204800 bytes.
            SaveToWeb((int)sSACompression.Value, (long)sSAFileSize.Value * 1024);
        }

        // cap 0: no size cap
        private void SaveToWeb(int maxQuality, long cap)
        {
            if (Pix == null) return;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "JPEG|*.jpg";
            dlg.FileName = Path.GetFileNameWithoutExtension(PicFileName_Current) + "_web";
            if (dlg.ShowDialog(this) != true) return;
            // Without a cap the file is saved once, at maxQuality.
            int quality = maxQuality;
            if (cap > 0)
            {
                // Binary search for the highest quality whose file fits, where each probe writes
                // the real file and reads its size. With maxQuality 90, q goes to 45, then to 68
                // if 45 fit or to 22 if not, and so on. When even quality 1 is too large, quality
                // stays 1.
                int low = 1, high = maxQuality;
                quality = 1;
                while (low <= high)
                {
                    int q = (low + high) / 2;
                    SaveJpegQuality = q;
                    // A failed save ends the export and restores the default quality.
                    if (!SavePicture(dlg.FileName, "JPEG")) { SaveJpegQuality = 95; return; }
                    if (new FileInfo(dlg.FileName).Length <= cap) { quality = q; low = q + 1; }
                    else high = q - 1;
                }
            }
            SaveJpegQuality = quality;
            // The last probe may have used another quality, so the file is written once more at
            // the chosen one.
            SavePicture(dlg.FileName, "JPEG");
            // Restores the default so that later JPEG saves through SaveAs are not affected.
            SaveJpegQuality = 95;
        }

        // The size slider has no "off" value (10 to 1000 KB), so the quality presets save without a cap
        private void SAQualityPreset(int quality)
        {
            sSACompression.Value = quality;
            SaveToWeb(quality, 0);
        }

        private void SASizePreset(int kilobytes)
        {
            sSAFileSize.Value = kilobytes;
            // Size presets search from the compression slider's maximum, not from its current
            // value.
            SaveToWeb((int)sSACompression.Maximum, (long)kilobytes * 1024);
        }

        private void SA85Click(object sender, RoutedEventArgs e) { SAQualityPreset(85); }
        private void SA90Click(object sender, RoutedEventArgs e) { SAQualityPreset(90); }
        private void SA95Click(object sender, RoutedEventArgs e) { SAQualityPreset(95); }
        private void SA100Click(object sender, RoutedEventArgs e) { SASizePreset(100); }
        private void SA150Click(object sender, RoutedEventArgs e) { SASizePreset(150); }
        private void SA200Click(object sender, RoutedEventArgs e) { SASizePreset(200); }
        private void SA300Click(object sender, RoutedEventArgs e) { SASizePreset(300); }
        private void SA500Click(object sender, RoutedEventArgs e) { SASizePreset(500); }
    }
}
