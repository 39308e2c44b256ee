/*
 * Models one picture in a browser list: its file, a preview bitmap that raises change
 * notifications, and a catalog description (title, description, tags and star rating) kept as one
 * XML file per picture. Computed properties size and place a strip of star images, horizontal for
 * landscape previews and vertical for portrait ones. Static helpers classify raw files by
 * extension, build thumbnails through a disk cache, and draw a placeholder when no preview exists.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Linq;
using System.Security.Cryptography;
using RawLoader;
using System.ComponentModel;

namespace WelneNia
{
    class PicInfo : INotifyPropertyChanged
    {
        private BitmapSource pPreview;
        public BitmapSource Preview
        {
            get { return pPreview; }
            // Preview is the only property in this class that raises PropertyChanged.
            set { pPreview = value; NotifyPropertyChanged("Preview"); }
        }

        private FileInfo pfi;
        public FileInfo fi
        {
            get { return pfi; }
            set { pfi = value; }
        }

        public string FileSize
        {
            // Counts whole kilobytes by integer division. For example, 1536000 bytes gives 1500,
            // shown as "1 500 Kb".
            get { return ((pfi.Length / 1024).ToString("# ###") + " Kb"); }
        }

        public bool IsLandscape
        {
            // A missing preview counts as landscape, and a square preview counts as portrait.
            get { if (pPreview == null) return true; return (pPreview.PixelWidth > pPreview.PixelHeight); }
        }

        /// <summary>
        /// Star images are 11 units on a side, so StarHalf is 5.5.
        /// </summary>
        private static double StarWidth = 11;
        private static double StarHalf = StarWidth / 2;

        public double TinyStarBlankWidth
        {
            get
            {
                // The blank strip is ten half-star widths long, 55 units, which gives five slots
                // of 11. Its viewport width of 0.2 makes each slot one fifth of the strip.
                if (CatalogInfo.Stars == 0) return 0;
                if (!IsLandscape) return StarWidth;
                return StarHalf * 10;
            }
        }
        public double TinyStarBlankHeight
        {
            get
            {
                if (CatalogInfo.Stars == 0) return 0;
                if (IsLandscape) return StarWidth;
                return StarHalf * 10;
            }
        }
        public Rect TinyStarBlankViewPort
        {
            get
            {
                if (!IsLandscape) return new Rect(0, 0, 1.0, 0.2);
                return new Rect(0, 0, 0.2, 1.0);
            }
        }

        public int FullStars
        {
            // Stars counts half stars, so 7 gives 3 full stars plus one half star.
            get { return CatalogInfo.Stars / 2; }
        }

        public double TinyStarWidth
        {
            get
            {
                if (!IsLandscape) return StarWidth;
               return StarWidth * FullStars;
            }
        }
        public double TinyStarHeight
        {
            get
            {
                if (IsLandscape) return StarWidth;
                return StarWidth * FullStars;
            }
        }
        public Rect TinyStarViewPort
        {
            get
            {
                // The zero case is handled first, so 1.0 / FullStars never divides by zero. With 3
                // full stars, each tile covers a third of the strip.
                if (FullStars == 0) return new Rect(0, 0, 0.2, 1.0);
                if (!IsLandscape) return new Rect(0, 0, 1.0, 1.0 / FullStars);
                return new Rect(0, 0, 1.0 / FullStars, 1.0 );
            }
        }

        public double TinyStarHalfWidth
        {
            get
            {
                if (CatalogInfo.Stars == 0) return 0;
                // An odd Stars value leaves a remainder; for example, 7 against 3 * 2 = 6 shows
                // one half star 11 units wide.
                if (FullStars * 2 != CatalogInfo.Stars) return StarWidth;
                return 0;
            }
        }
        public double TinyStarHalfTop
        {
            get
            {
                // The half star sits right after the full stars. With 3 full stars it is placed at
                // offset 33, down the strip in portrait and across it in landscape.
                if (!IsLandscape) return FullStars * StarWidth;
                return 0;
            }
        }
        public double TinyStarHalfLeft
        {
            get
            {
                if (!IsLandscape) return 0;
                return FullStars * StarWidth;
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #region Process File
        //
        // Thumbnails processing
        //
        public static string GetPicType(string fn)
        {
            // A missing file gives "", the same result as an ordinary image.
            if (!File.Exists(fn)) return "";
            return GetPicType(new FileInfo(fn));
        }
        public static string GetPicType(FileInfo fi)
        {
            string picType = "";
            // Matches any extension that contains CR2 or DNG in any case, such as ".cr2". Every
            // other extension counts as a regular image.
            if (fi.Extension.ToUpper().Contains("CR2")) picType = "CR2";
            if (fi.Extension.ToUpper().Contains("DNG")) picType = "DNG";
            return picType;
        }
        public static BitmapSource GenThumbnail(FileInfo fi)
        {
            string fname = fi.FullName;
            string picType = GetPicType(fi);

            string cacheFolderName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PerfectPhotos\PreviewCache";
            if (!Directory.Exists(cacheFolderName))
            {
                try
                {
                    Directory.CreateDirectory(cacheFolderName);
                }
                catch { }
            }

            // The cache name is the full path with \, . and : removed, then the creation time,
            // then the length. For example, C:\Pics\a.jpg of 2048 bytes maps to
            // CPicsajpg.<creation time>.2048. A changed size or creation time therefore misses the
            // cache.
            string fileBaseHash =
                cacheFolderName + @"\"
                + fi.FullName.Replace(@"\", "").Replace(".", "").Replace(":", "")
                + @"."
                + fi.CreationTime.ToString("yyyy-MM-dd-HH-mm-ss")
                + @"."
                + fi.Length;
            string fileBase = fileBaseHash + @".png";
            string fileBaseJpg = fileBaseHash + @".jpg";
            if (File.Exists(fileBase)) fname = fileBase;
            // When both a PNG and a JPEG cache entry exist, the JPEG wins because it is checked
            // last.
            if (File.Exists(fileBaseJpg)) fname = fileBaseJpg;

            BitmapSource src = null;
            // Cache hits and non-raw files are decoded at 140 pixels wide. OnLoad reads the whole
            // file during EndInit, so the file is not held open afterwards.
            if (picType == "" || fname == fileBase || fname == fileBaseJpg)
            {   // Regular image file formats
                BitmapImage bi = new BitmapImage();
                bi.BeginInit();
                bi.DecodePixelWidth = 140;
                bi.UriSource = new Uri(fname);
                bi.CacheOption = BitmapCacheOption.OnLoad;
                bi.CreateOptions =System.Windows.Media.Imaging.BitmapCreateOptions.IgnoreColorProfile;
                bi.EndInit();
                src = bi;
            }
            else
            {
                // Raw files go to EDSDKLib.EDSDK for CR2 or to DCRawLoader for DNG, but only when
                // no cache entry exists.
                if (picType == "CR2")
                    src = EDSDKLib.EDSDK.CreatePreviewImage(fname);
                if (picType == "DNG")
                    src = DCRawLoader.LoadThumb(fname, "-c -e");
            }

            // If we create a file file base, save it
            if (fname !=  fileBase  && fname != fileBaseJpg && src != null) 
            {
                // A failed cache write is ignored, and the thumbnail is still returned.
                try
                {
                    BitmapEncoder encoder = null;
                    string fnameout = fileBaseJpg;
                    // DNG thumbnails and PNG sources are cached as PNG; everything else, including
                    // CR2 previews, is cached as JPEG at quality 85. Regular images are cached
                    // too, so the next call decodes the small copy instead of the original.
                    if (picType == "DNG" || fi.Extension.ToUpper().Contains("PNG"))
                    {
                        encoder = new PngBitmapEncoder();
                        fnameout = fileBase;
                    }
                    else
                    {
                        fnameout = fileBaseJpg;
                        encoder = new JpegBitmapEncoder();
                        (encoder as JpegBitmapEncoder).QualityLevel = 85;
                    }
                    encoder.Frames.Add(BitmapFrame.Create(src));
                    using (var fileStream = System.IO.File.Open(fnameout, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite))
                    {
                        encoder.Save(fileStream);
                        fileStream.Close();
                    }
                }
                catch
                { }
            }
            return src;

        }
        public static BitmapSource GetMissingPreview(string fn)
        {
            // Draws a black "?" in 96-point Verdana, centred on x = 60, onto a 120 x 120 bitmap at
            // 96 dpi.
            FormattedText ft = new FormattedText("?"
                        , new System.Globalization.CultureInfo("en-us")
                        , System.Windows.FlowDirection.LeftToRight
                        , new Typeface("Verdana")
                        , 96
                        , System.Windows.Media.Brushes.Black
                                        );
            ft.TextAlignment = TextAlignment.Center;
            DrawingVisual visual = new DrawingVisual();
            DrawingContext context = visual.RenderOpen();
            context.DrawText(ft, new Point(60, 0));
            context.Close();
            RenderTargetBitmap bmp = new RenderTargetBitmap(120, 120, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            bmp.Render(visual);
            return bmp;
        }


        public PicInfoDescription CatalogInfo = new PicInfoDescription();
        /// <summary>
        /// Per-instance path under the user's roaming application-data folder, where each picture
        /// gets its own XML description.
        /// </summary>
        private string catalogFolderName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PerfectPhotos\Catalog";

        public void ReadCatalogDescription()
        {
            // FileName and FileSize are set from the file first, so they are filled in even when
            // no XML exists yet.
            CatalogInfo.FileName = fi.Name;
            CatalogInfo.FileSize = fi.Length;
            if (!Directory.Exists(catalogFolderName))
            {
                try
                {
                    Directory.CreateDirectory(catalogFolderName);
                }
                catch { }
            }
            // Keyed by file name and size only, so a.jpg of 2048 bytes uses a.jpg.2048.xml
            // whatever folder it is in. A change in size starts a fresh description.
            string fileInfoName = catalogFolderName + @"\" + fi.Name + "." + fi.Length  + @".xml";
            if (File.Exists(fileInfoName))
            {
                viSerializator.ReadObject(fileInfoName, CatalogInfo);
            }
        }

        public void SaveCatalogDescription()
        {
            // Only ReadCatalogDescription creates the catalog folder, so it must have run before
            // saving.
            string fileInfoName = catalogFolderName + @"\" + fi.Name + "." + fi.Length + @".xml"; ;
            viSerializator.SaveObject(CatalogInfo, fileInfoName);
        }

        public void MoveCatalogDescription(string newname)
        {
            // Call this before fi points at the new name, because the source path is built from
            // fi.Name and the target keeps the old length. If the move fails, the old XML stays in
            // place.
            string fileInfoName = catalogFolderName + @"\" + fi.Name + "." + fi.Length + @".xml"; ;
            string newFileInfoName = catalogFolderName + @"\" + newname + "." + fi.Length + @".xml";
            if (File.Exists(fileInfoName))
            {
                try
                {
                    File.Move(fileInfoName, newFileInfoName);
                }
                catch { }
            }
        }

        #endregion
    }

    class PicInfoDescription
    {
        private string name = "";
        public string FileName
        {
            get { return name; }
            set { name = value; }
        }
        private long filesize = 0;
        public long FileSize
        {
            get { return filesize; }
            set { filesize = value; }
        }

        private string title = "";
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        private string description = "";
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private string tags = "";
        public string Tags
        {
            get { return tags; }
            set { tags = value; }
        }

        /// <summary>
        /// PicInfo counts this in half stars, so 10 shows five full stars.
        /// </summary>
        private int stars = 0;
        public int Stars
        {
            get { return stars; }
            set { stars = value; }
        }
    }

}
