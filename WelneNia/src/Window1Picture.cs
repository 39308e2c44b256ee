/*
 * Loads a picture into a 16-bit RGB buffer and runs the filter pipeline over it: Pix holds the
 * accepted picture, PixOutput a filter's result, and PixUndo the picture before the last accepted
 * step. LoadPicture fills Pix and drops the output and undo buffers. RunComplexTask splits one
 * filter over the ts threads and keeps the UI updating while it waits, and ShowResult turns any
 * buffer into an 8-bit bitmap for an Image. PrepareFilterExecution and OkClick move PixOutput into
 * Pix through AcceptOutput, and the Undo path in ShowInputPic reverses one step. The rest switches
 * between the viewer's pictures, applies zoom and hand scrolling, and reads the colour under the
 * mouse. The pipeline state is static, so every Window1 shares it.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using RawLoader;

namespace WelneNia
{
    /// <summary>
    /// Filter groups. A result of one group stays unaccepted while the same group runs again, and
    /// is accepted when a filter of another group starts.
    /// </summary>
    public enum FilterGroup
    {
        /// <summary>
        /// None means no result is shown; every other value names a group whose result may be
        /// waiting in PixOutput.
        /// </summary>
        None, Basic, AutoColor, Mix2Points, LABBalance, BlackWhite, Light, HDR, Glow,
        Denoise, SoundAndVision, USM, Sharpen, Crop, Lens, Rotate, Resize, Frame, AutoLevels
    }

    public partial class Window1 : Window
    {
        // PICTURE, FILTER PIPELINE AND VIEWS

        private static FilterGroup FilterGroupCurrent = FilterGroup.None;
        // The group whose result is shown and not yet accepted
        private static FilterGroup FilterGroupShown = FilterGroup.None;
        /// <summary>
        /// Prefix of the status text that RunComplexTask shows while the threads work, followed by
        /// the elapsed time.
        /// </summary>
        private static string TaskName = "";
        /// <summary>
        /// Chooses the part that RunTaskPart runs; it must be set before RunComplexTask, which
        /// copies it once at the start.
        /// </summary>
        private static int TaskID;
        private static bool AtWork = false;
        /// <summary>
        /// Set by any worker thread whose part throws, and read once after all threads have joined.
        /// </summary>
        private static bool TaskFailed = false;
        /// <summary>
        /// Size of PixOutput, which can differ from the picture's size when a filter calls
        /// SetOutputSize.
        /// </summary>
        private static int OutputWidth;
        private static int OutputHeight;
        /// <summary>
        /// A single undo level: AcceptOutput overwrites it, and Undo or loading a new picture
        /// clears it.
        /// </summary>
        private static ushort[] PixUndo;
        private static int PixUndoWidth;
        private static int PixUndoHeight;
        private string PicFileName_Current = "";
        /// <summary>
        /// ApplyZoom checks ZoomAuto before ZoomFit, so Auto wins while both are set.
        /// </summary>
        private bool ZoomFit = false;
        private bool ZoomAuto = true;
        private double ZoomFactor = 1;
        /// <summary>
        /// Last mouse position in viewer coordinates during a hand drag; each move scrolls by the
        /// difference from it.
        /// </summary>
        private Point imHandDragPoint;

        #region Open

        private void OpenClick(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.tif;*.tiff;*.cr2;*.dng|All files|*.*";
            // ShowDialog returns a nullable bool, so both Cancel and null skip loading.
            if (dlg.ShowDialog(this) == true) LoadPicture(dlg.FileName);
        }

        /// <summary>
        /// The one open path: JPEG, PNG, BMP and TIFF through WPF's decoders (16 bits per channel
        /// kept), CR2 developed by Canon's RCSDK to a 16-bit TIFF, DNG through dcraw.
        /// </summary>
        private bool LoadPicture(string fileName)
        {
            // A running filter or preview reads Pix and puts its own picture back when done
            if (FilterAtWork) return false;
            // why stays empty unless an exception supplies a message for the error box.
            int w = 0, h = 0;
            ushort[] rgb = null;
            string why = "";
            try
            {
                string picType = PicInfo.GetPicType(fileName);
                // The decoder is chosen from PicInfo.GetPicType's answer, not from the file
                // extension.
                if (picType == "DNG")
                {
                    if (!DCRawLoader.LoadImage16(fileName, out w, out h, out rgb)) rgb = null;
                }
                else if (picType == "CR2")
                {
                    // The temporary TIFF takes the source's base name in the temp folder, so a.cr2
                    // develops to a.tif there.
                    string tiffName = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(fileName) + ".tif");
                    if (DevelopCanonRaw(fileName, tiffName))
                    {
                        rgb = DecodePicture(tiffName, out w, out h);
                        File.Delete(tiffName);
                    }
                }
                else rgb = DecodePicture(fileName, out w, out h);
            }
            catch (Exception ex)
            {
                // The exception text goes on its own line after the file name in the error box.
                why = "\n" + ex.Message;
                rgb = null;
            }
            // Every failed path leaves rgb null: a false DNG load, a CR2 that was not developed,
            // or an exception. All of them end in this one message, and the current picture is
            // kept.
            if (rgb == null)
            {
                MessageBox.Show(LocalString("s_OpenError") + " " + fileName + why);
                return false;
            }
            Pix = rgb;
            PicWidth = w;
            PicHeight = h;
            PicSize = 3 * w * h;
            // Each row is rounded up to a multiple of 4 bytes, and LineWidth is that row length in
            // whole pixels rounded up. For w = 5, 15 bytes become a Stride of 16 and a LineWidth
            // of (16+2)/3 = 6; for w = 4 both stay at 12 and 4.
            Stride = (3 * w + 3) / 4 * 4;
            LineWidth = (Stride + 2) / 3;
            // The old output and undo buffers belong to the previous picture, so they are dropped
            // along with any shown result.
            PixOutput = null;
            PixUndo = null;
            FilterGroupShown = FilterGroup.None;
            PicFileName_Current = fileName;
            ShowResult(ViewImage, Pix);
            ShowResult(FMainImage, Pix);
            tbCenterMessage.Visibility = Visibility.Collapsed;
            ShowExif(fileName);
            HistoRefresh();
            // The sender is the window, not tbUndo, so ShowInputPic skips its undo branch and only
            // switches to the main view.
            ShowInputPic(this, new RoutedEventArgs());
            return true;
        }

        /// <summary>
        /// Pictures of more than 8 bits per channel are read as Rgb48, the others as Rgb24 widened
        /// to 16 bits (x257, so 255 becomes 65535).
        /// </summary>
        private static ushort[] DecodePicture(string fileName, out int w, out int h)
        {
            // The Uri needs an absolute path. OnLoad reads the whole file during this call, which
            // lets the CR2 path delete its temporary TIFF right after decoding.
            // PreservePixelFormat keeps 16-bit data from being reduced before the depth check
            // below.
            BitmapDecoder decoder = BitmapDecoder.Create(new Uri(Path.GetFullPath(fileName)),
                BitmapCreateOptions.PreservePixelFormat | BitmapCreateOptions.IgnoreColorProfile, BitmapCacheOption.OnLoad);
            BitmapSource frame = decoder.Frames[0];
            w = frame.PixelWidth;
            h = frame.PixelHeight;
            ushort[] rgb = new ushort[3 * w * h];
            // A format with no masks counts as one channel, so its whole BitsPerPixel is compared.
            // A three-mask 48-bit format gives 16 bits per channel and takes the Rgb48 path, while
            // a three-mask 24-bit format gives 8 and is widened from Rgb24.
            int channels = frame.Format.Masks.Count == 0 ? 1 : frame.Format.Masks.Count;
            if (frame.Format.BitsPerPixel / channels > 8)
            {
                // Rgb48 rows are 6 bytes per pixel, three 16-bit channels, copied straight into
                // the ushort array.
                new FormatConvertedBitmap(frame, PixelFormats.Rgb48, null, 0).CopyPixels(rgb, 6 * w, 0);
            }
            else
            {
                byte[] bytes = new byte[3 * w * h];
                new FormatConvertedBitmap(frame, PixelFormats.Rgb24, null, 0).CopyPixels(bytes, 3 * w, 0);
                for (int i = 0; i < bytes.Length; i++) rgb[i] = (ushort)(bytes[i] * 257);
            }
            return rgb;
        }

        /// <summary>
        /// Develops a CR2 file to a 16-bit TIFF through Canon's RCSDK (RCSDK.dll beside the
        /// program, as CanonRaw.cs declares it).
        /// </summary>
        private static bool DevelopCanonRaw(string fileName, string tiffName)
        {
            // The SDK is started and finished on every call; the finally block pairs RCFinishSDK
            // with a successful RCStartSDK, including on the early returns.
            canonRaw.cdVersionInfo version = new canonRaw.cdVersionInfo();
            version.Size = 40;
            version.MajorVersion = 8;
            version.MinorVersion = 4;
            // Every canonRaw call here reports success as 0.
            if (canonRaw.RCStartSDK(ref version, 0) != 0) return false;
            try
            {
                canonRaw.cdStgMedium source = new canonRaw.cdStgMedium();
                // The source is given to the SDK as a file name, not as memory.
                source.Type = canonRaw.cdMEMTYPE_FILE;
                source.u.lpszFileName = fileName;
                uint hImageItem = 0, hPicture = 0;
                if (canonRaw.RCMakeImageItem(source, canonRaw.cdFORMAT_RAW_CR2, ref hImageItem) != 0) return false;
                if (canonRaw.RCOpenImage(hImageItem) != 0) return false;
                bool ok = canonRaw.RCGetPicture(hImageItem, ref hPicture) == 0;
                if (ok)
                {
                    // One 4-byte buffer holds the width and then the height, with bufSize passed
                    // by reference to both queries.
                    uint bufSize = 4;
                    IntPtr buf = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
                    // A size that the SDK can't tell leaves the buffer unwritten: nothing is developed.
                    ok = canonRaw.RCGetBaseImageDataProperty(hPicture, canonRaw.cdIMG_PROP_PICT_WIDHT, ref bufSize, buf) == 0;
                    uint width = (uint)System.Runtime.InteropServices.Marshal.ReadInt32(buf);
                    // The height query runs even if the width query failed, and "&& ok" keeps that
                    // earlier failure, so both must succeed.
                    ok = canonRaw.RCGetBaseImageDataProperty(hPicture, canonRaw.cdBASE_IMG_PROP_HEIGHT, ref bufSize, buf) == 0 && ok;
                    uint height = (uint)System.Runtime.InteropServices.Marshal.ReadInt32(buf);
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(buf);
                    // The develop area spans the full width and height, and the developed size
                    // equals it, so the whole frame is developed at its own size.
                    canonRaw.cdDevT_Dimension dimension = new canonRaw.cdDevT_Dimension();
                    dimension.DevelopArea.Right = width;
                    dimension.DevelopArea.Bottom = height;
                    dimension.ReductNumerator = 1;
                    dimension.DeveloppedSize.Width = width;
                    dimension.DeveloppedSize.Height = height;
                    canonRaw.cdStgMedium destination = new canonRaw.cdStgMedium();
                    destination.Type = canonRaw.cdMEMTYPE_FILE;
                    destination.u.lpszFileName = tiffName;
                    // Developing is skipped if either size query failed; the output goes to
                    // tiffName as a 16-bit TIFF.
                    ok = ok && canonRaw.RCDevelopImageData(hPicture, 0, canonRaw.cdTGT_FORMAT_TIFF_16, ref dimension, ref destination,
                        IntPtr.Zero, 0, 0) == 0;
                }
                canonRaw.RCCloseImage(hImageItem);
                // Success also requires the TIFF to exist on disk, since DecodePicture reads it
                // next.
                return ok && File.Exists(tiffName);
            }
            finally
            {
                canonRaw.RCFinishSDK();
            }
        }

        #endregion

        #region Pipeline

        /// <summary>
        /// Reuses PixOutput when its length already matches and sets the output size to the
        /// picture's size. A filter that changes size calls SetOutputSize afterwards. Returns
        /// false, with a message, when the buffer can't be allocated.
        /// </summary>
        private static bool AllocateOutput(int size)
        {
            try
            {
                if (PixOutput == null || PixOutput.Length != size) PixOutput = new ushort[size];
            }
            catch (OutOfMemoryException)
            {
                PixOutput = null;
                MessageBox.Show(LocalString("s_OutOfMemory"));
                return false;
            }
            OutputWidth = PicWidth;
            OutputHeight = PicHeight;
            return true;
        }

        /// <summary>
        /// Only the recorded size changes; PixOutput must already hold 3 × width × height values,
        /// because ShowResult walks it with this size.
        /// </summary>
        private static void SetOutputSize(int width, int height)
        {
            OutputWidth = width;
            OutputHeight = height;
        }

        /// <summary>
        /// Clamps and rounds to a 16-bit channel: -3 gives 0, 12.4 gives 12, 12.5 gives 13, and
        /// 70000 gives 65535.
        /// </summary>
        private static ushort ConvertColor(double v)
        {
            if (v <= 0) return 0;
            if (v >= 65535) return 65535;
            return (ushort)(v + 0.5);
        }

        /// <summary>
        /// Shows a 16-bit RGB buffer as an 8-bit picture. PixOutput has the output's size, every
        /// other buffer the picture's.
        /// </summary>
        private static void ShowResult(Image img, ushort[] pix)
        {
            if (img == null || pix == null) return;
            int w = PicWidth, h = PicHeight;
            // Buffers are compared by reference: only PixOutput itself takes the output size.
            if (pix == PixOutput)
            {
                w = OutputWidth;
                h = OutputHeight;
                // Showing PixOutput in FOutputImage is what marks the current group's result as
                // shown, which PrepareFilterExecution, OkClick and Undo check; showing it
                // elsewhere does not.
                if (img == FOutputImage) FilterGroupShown = FilterGroupCurrent;
            }
            // Source rows are 3 × w values with no padding, while bitmap rows are padded to 4
            // bytes as in LoadPicture.
            int stride = (3 * w + 3) / 4 * 4;
            byte[] bytes = new byte[stride * h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < 3 * w; x++)
                    bytes[y * stride + x] = (byte)(pix[y * 3 * w + x] >> 8);
            // At 96 dpi the bitmap's Width and Height equal its pixel size, which ApplyZoom relies
            // on.
            img.Source = BitmapSource.Create(w, h, 96, 96, PixelFormats.Rgb24, null, bytes, stride);
        }

        /// <summary>
        /// Splits [0, PicSize) over the ts threads and runs the filter part that TaskID names,
        /// showing progress until all of them end. False when a part failed.
        /// </summary>
        private static bool RunComplexTask()
        {
            AtWork = true;
            TaskFailed = false;
            NF_progress = 0;
            DateTime start = DateTime.Now;
            int n = ts.Length;
            // The part length is rounded down to a multiple of 3, so every split starts at a
            // pixel's first channel, and the last thread takes the remainder. With PicSize 300 and
            // 4 threads: 75 each. With PicSize 30: part 6, giving ranges 0–6, 6–12, 12–18 and
            // 18–30.
            int part = PicSize / n / 3 * 3;
            // id, i1 and i2 are locals inside the loop, so each thread's lambda captures its own
            // range and the TaskID at start.
            int id = TaskID;
            for (int k = 0; k < n; k++)
            {
                int i1 = k * part;
                int i2 = (k == n - 1) ? PicSize : (k + 1) * part;
                ts[k] = new Thread(() =>
                {
                    // A throwing part only sets TaskFailed; an exception escaping a thread would
                    // otherwise end the process.
                    try { RunTaskPart(id, i1, i2); }
                    catch { TaskFailed = true; }
                });
                // Background threads don't keep the process alive if the window closes mid-task.
                ts[k].IsBackground = true;
                ts[k].Start();
            }
            // DoEvents runs only on the UI thread, or when no dispatcher is known, so the UI stays
            // responsive while this thread waits.
            bool onDispatcher = FDispatcher == null || FDispatcher.CheckAccess();
            foreach (Thread t in ts)
            {
                // Each join waits up to 50 ms between status updates. NF_progress, reset above, is
                // read as a pixel count, where PicSize/3 means 100%: with PicSize 300, a count of
                // 50 shows 50%. The percentage is capped at 100, and Max avoids dividing by zero.
                while (!t.Join(50))
                {
                    ShowStatus(TaskName + PrintTimeSpan(start, false), (int)Math.Min(100, 300 * NF_progress / Math.Max(PicSize, 1)), false);
                    if (onDispatcher) App.DoEvents();
                }
            }
            ShowStatus(TaskName + PrintTimeSpan(start, true), 100, true);
            AtWork = false;
            return !TaskFailed;
        }

        /// <summary>
        /// An id not listed runs nothing, and the task then reports success.
        /// </summary>
        private static void RunTaskPart(int id, int i1, int i2)
        {
            switch (id)
            {
                case 2: MaskMultiCore(i1, i2); break;
                case 3: MaskPreviewMultiCore(i1, i2); break;
                case 4: BFMultiCore(i1, i2); break;
                case 5: AutoLevelsMultiCore(i1, i2); break;
                case 9: M2PMultiCore(i1, i2); break;
                case 10: ACMultiCore(i1, i2); break;
                case 11: LABCBMultiCore(i1, i2); break;
                case 12: BWLMultiCore(i1, i2); break;
                case 20: USMBlurMultiCore(i1, i2); break;
                case 21: USMMultiCore(i1, i2); break;
                case 22: SHMultiCore(i1, i2); break;
                case 23: NFMultiCore(i1, i2); break;
                case 31: ApplySharpnessMaskMultiCore(i1, i2); break;
                case 40: CRMultiCore(i1, i2); break;
                case 41: CRRotateMultiCore(i1, i2); break;
                case 42: CRLMultiCore(i1, i2); break;
                case 43: RMultiCoreH(i1, i2); break;
                case 44: RMultiCoreV(i1, i2); break;
                case 45: PMultiCore(i1, i2); break;
                case 50: LULightnessMultiCore(i1, i2); break;
                case 51: BlurRowsMultiCore(i1, i2); break;
                case 52: BlurColumnsMultiCore(i1, i2); break;
                case 53: LUMultiCore(i1, i2); break;
                case 54: HDRFMultiCore(i1, i2); break;
                case 55: GBMultiCore(i1, i2); break;
            }
        }

        /// <summary>
        /// A shown result of another group is accepted before the next filter runs, so filters of
        /// different groups add up while one group can be tried again and again.
        /// </summary>
        private void PrepareFilterExecution()
        {
            // While a filter or a preview works, PixOutput is not a shown result
            if (PrepareFilterExecutionInProgress || FilterAtWork) return;
            // The flag makes a nested call that happens during AcceptOutput return at once.
            PrepareFilterExecutionInProgress = true;
            // FilterGroupCurrent must already name the filter about to run. With a Glow result
            // shown, starting a Sharpen filter accepts it; starting Glow again leaves it in place
            // to be replaced.
            if (PixOutput != null && FilterGroupShown != FilterGroup.None && FilterGroupShown != FilterGroupCurrent)
                AcceptOutput();
            PrepareFilterExecutionInProgress = false;
        }

        private void AcceptOutput()
        {
            if (PixOutput == null) return;
            // The current picture and its size are saved before Pix is overwritten; any older undo
            // picture is dropped.
            PixUndo = Pix;
            PixUndoWidth = PicWidth;
            PixUndoHeight = PicHeight;
            Pix = PixOutput;
            PicWidth = OutputWidth;
            PicHeight = OutputHeight;
            // Recomputed because a cropped or resized result changes the picture's size.
            PicSize = 3 * PicWidth * PicHeight;
            PixOutput = null;
            FilterGroupShown = FilterGroup.None;
            ShowResult(FMainImage, Pix);
            HistoRefresh();
        }

        private void OkClick(object sender, RoutedEventArgs e)
        {
            // Nothing happens while a filter works or when no result is shown.
            if (FilterAtWork || PixOutput == null || FilterGroupShown == FilterGroup.None) return;
            AcceptOutput();
            ShowInputPic(this, e);
        }

        #endregion

        #region Views

        private void ShowView(UIElement view, TextBlock tab)
        {
            // Exactly one of the five views is visible and its tab is bold; ApplyZoom follows
            // because the scroll bars depend on whether the browser is shown.
            svBrowser.Visibility = view == svBrowser ? Visibility.Visible : Visibility.Collapsed;
            ViewImage.Visibility = view == ViewImage ? Visibility.Visible : Visibility.Collapsed;
            MainImage.Visibility = view == MainImage ? Visibility.Visible : Visibility.Collapsed;
            OutputImage.Visibility = view == OutputImage ? Visibility.Visible : Visibility.Collapsed;
            DebugImage.Visibility = view == DebugImage ? Visibility.Visible : Visibility.Collapsed;
            foreach (TextBlock t in new TextBlock[] { tbBrowser, tbViewImage, tbMainImage, tbOutputImage, tbDebugImage })
                t.FontWeight = t == tab ? FontWeights.Bold : FontWeights.Normal;
            ApplyZoom();
        }

        private void ShowBrowser(object sender, RoutedEventArgs e)
        {
            ShowView(svBrowser, tbBrowser);
        }

        private void ShowViewPic(object sender, RoutedEventArgs e)
        {
            ShowView(ViewImage, tbViewImage);
        }

        /// <summary>
        /// The Undo button drops the shown result, or, with none shown, goes back to the picture
        /// before the last accepted step.
        /// </summary>
        private void ShowInputPic(object sender, RoutedEventArgs e)
        {
            // Only the Undo button undoes; other callers just switch views. The first press drops
            // a shown result, the next restores PixUndo, and a further press only switches views
            // because PixUndo is then null.
            if (sender == tbUndo && !FilterAtWork)
            {
                if (FilterGroupShown != FilterGroup.None)
                {
                    FilterGroupShown = FilterGroup.None;
                    PixOutput = null;
                }
                else if (PixUndo != null)
                {
                    Pix = PixUndo;
                    PicWidth = PixUndoWidth;
                    PicHeight = PixUndoHeight;
                    PicSize = 3 * PicWidth * PicHeight;
                    PixUndo = null;
                    ShowResult(FMainImage, Pix);
                    HistoRefresh();
                }
            }
            ShowView(MainImage, tbMainImage);
        }

        private void ShowOutputPic(object sender, RoutedEventArgs e)
        {
            ShowView(OutputImage, tbOutputImage);
        }

        private void ShowDebugPic(object sender, RoutedEventArgs e)
        {
            ShowView(DebugImage, tbDebugImage);
        }

        #endregion

        #region Zoom

        private void OneToOneClick(object sender, RoutedEventArgs e)
        {
            ZoomFit = false;
            ZoomAuto = false;
            ZoomFactor = 1;
            ApplyZoom();
        }

        private void FitClick(object sender, RoutedEventArgs e)
        {
            ZoomFit = true;
            ZoomAuto = false;
            ApplyZoom();
        }

        /// <summary>
        /// ZoomFit is left as it was; ZoomAuto overrides it until 1:1 or Fit clears it.
        /// </summary>
        private void FitAutoClick(object sender, RoutedEventArgs e)
        {
            ZoomAuto = true;
            ZoomFactor = 1;
            ApplyZoom();
        }

        /// <summary>
        /// Fit stretches the pictures into the viewer; otherwise they are shown at ZoomFactor
        /// with scroll bars. Auto fits only the pictures larger than the viewer, each by its own size.
        /// </summary>
        private void ApplyZoom()
        {
            // Scroll bars are off in fit, in auto and while the browser is shown.
            ScrollBarVisibility bars = ZoomFit || ZoomAuto || svBrowser.Visibility == Visibility.Visible ? ScrollBarVisibility.Disabled : ScrollBarVisibility.Auto;
            sv1to1Viewer.HorizontalScrollBarVisibility = bars;
            sv1to1Viewer.VerticalScrollBarVisibility = bars;
            foreach (Image img in new Image[] { ViewImage, MainImage, OutputImage, DebugImage })
            {
                // A bitmap (at 96 dpi) and the crop drawing both give their size in Width/Height.
                ImageSource src = img.Source;
                // With a viewer of 800 × 600, a 1000 × 500 picture is too wide and fits uniformly,
                // while a 400 × 300 one is shown at its size times ZoomFactor.
                bool fit = ZoomAuto ? src != null && (src.Width > sv1to1Viewer.ActualWidth || src.Height > sv1to1Viewer.ActualHeight) : ZoomFit;
                img.Stretch = fit ? Stretch.Uniform : Stretch.Fill;
                // NaN lets layout size a fitted picture; otherwise the explicit size and
                // Stretch.Fill scale it by ZoomFactor.
                img.Width = fit || src == null ? double.NaN : src.Width * ZoomFactor;
                img.Height = fit || src == null ? double.NaN : src.Height * ZoomFactor;
            }
            Ftb1to1.FontWeight = !ZoomFit && !ZoomAuto ? FontWeights.Bold : FontWeights.Normal;
            FtbFit.FontWeight = ZoomFit && !ZoomAuto ? FontWeights.Bold : FontWeights.Normal;
            FtbAutoFit.FontWeight = ZoomAuto ? FontWeights.Bold : FontWeights.Normal;
        }

        /// <summary>
        /// The wheel zooms by 1.25 per notch, keeping the point under the mouse in place.
        /// </summary>
        private void ZoomBy(MouseWheelEventArgs e)
        {
            if (svBrowser.Visibility == Visibility.Visible || Pix == null) return;
            Point p = e.GetPosition(sv1to1Viewer);
            double oldZoom = ZoomFactor;
            // From fit or auto, the scale actually on screen is measured, so the wheel continues
            // from what is seen: 2000 px shown as 500 gives 0.25, and one notch up gives 0.3125.
            if (ZoomFit || ZoomAuto)
            {
                Image shown = MainImage;
                // The last visible image in this list wins; MainImage is the default.
                foreach (Image img in new Image[] { ViewImage, OutputImage, DebugImage })
                    if (img.Visibility == Visibility.Visible) shown = img;
                ImageSource src = shown.Source;
                oldZoom = src == null || shown.ActualWidth == 0 ? 1 : shown.ActualWidth / src.Width;
            }
            ZoomFit = false;
            ZoomAuto = false;
            // 1.25 and 0.8 are inverses, so one notch up and one down return to the same zoom.
            ZoomFactor = oldZoom * (e.Delta > 0 ? 1.25 : 0.8);
            ApplyZoom();
            // Layout is updated so the scroll extents reflect the new size before scrolling.
            sv1to1Viewer.UpdateLayout();
            double k = ZoomFactor / oldZoom;
            // A content point at offset plus p moves to (offset + p) × k, and subtracting p keeps
            // it under the mouse: offset 100, p 200 and k 1.25 give 175.
            sv1to1Viewer.ScrollToHorizontalOffset((sv1to1Viewer.HorizontalOffset + p.X) * k - p.X);
            sv1to1Viewer.ScrollToVerticalOffset((sv1to1Viewer.VerticalOffset + p.Y) * k - p.Y);
            // Handled stops the wheel from also scrolling the viewer.
            e.Handled = true;
        }

        private void imViewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // The main picture has its own wheel handler.
            if (e.OriginalSource == MainImage) return;
            ZoomBy(e);
        }

        private void imMainMouseWheel(object sender, MouseWheelEventArgs e)
        {
            ZoomBy(e);
        }

        #endregion

        #region Mouse

        /// <summary>
        /// A press starts dragging the picture in the viewer; a double click switches between fit
        /// and 1:1.
        /// </summary>
        private void imViewMouseClick(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 2)
            {
                // A double click toggles between fit and 1:1, with auto counting as fit.
                if (ZoomFit || ZoomAuto) OneToOneClick(sender, e); else FitClick(sender, e);
                return;
            }
            if (e.ChangedButton != MouseButton.Left) return;
            imHandDragInProgress = true;
            imHandDragPoint = e.GetPosition(sv1to1Viewer);
        }

        private void imScrollDrag(object sender, MouseEventArgs e)
        {
            if (!imHandDragInProgress) return;
            // A button released outside these handlers ends the drag on the next move.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                imHandDragInProgress = false;
                return;
            }
            Point p = e.GetPosition(sv1to1Viewer);
            // The picture follows the mouse: moving right lowers the offset.
            sv1to1Viewer.ScrollToHorizontalOffset(sv1to1Viewer.HorizontalOffset - (p.X - imHandDragPoint.X));
            sv1to1Viewer.ScrollToVerticalOffset(sv1to1Viewer.VerticalOffset - (p.Y - imHandDragPoint.Y));
            // The reference point moves each time, so every step scrolls only by its own delta.
            imHandDragPoint = p;
        }

        private void imScrollLeave(object sender, MouseEventArgs e)
        {
            imHandDragInProgress = false;
        }

        // The crop frame takes the mouse while the crop tools are shown.

        private void imMainLeftMouseDown(object sender, MouseButtonEventArgs e)
        {
            // While the crop tools are shown, the crop frame takes the press and the event goes no
            // further.
            if (!CRToolsStillShown()) return;
            CRMouseDown(e, false);
            e.Handled = true;
        }

        private void imMainRightMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!CRToolsStillShown()) return;
            CRMouseDown(e, true);
            e.Handled = true;
        }

        private void imMainLeftMouseUp(object sender, MouseButtonEventArgs e)
        {
            // Releasing the left button always ends a hand drag, whether or not the crop tools are
            // shown.
            imHandDragInProgress = false;
            if (CRToolsStillShown()) CRMouseUp(e);
        }

        private void imMainRightMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (CRToolsStillShown()) CRMouseUp(e);
        }

        private void imMainMouseLeave(object sender, MouseEventArgs e)
        {
            imHandDragInProgress = false;
            spColorUnderMouse.Visibility = Visibility.Hidden;
        }

        private void imMainMouseMove(object sender, MouseEventArgs e)
        {
            // A move either edits the crop frame or drags the view; the colour under the mouse is
            // read from Pix in both cases and also goes to M2PPickColor.
            if (CRToolsStillShown()) CRMouseMove(e);
            else imScrollDrag(sender, e);
            Color c;
            if (ColorUnderMouse(MainImage, Pix, PicWidth, PicHeight, e, out c))
            {
                ShowColorUnderMouse(c);
                M2PPickColor(c);
            }
        }

        /// <summary>
        /// A click on the analysis picture shows the value under the mouse.
        /// </summary>
        private void imMainMouseClick(object sender, MouseButtonEventArgs e)
        {
            Color c;
            // The analysis buffer is read with the picture's size.
            if (ColorUnderMouse(DebugImage, PixAnalyze, PicWidth, PicHeight, e, out c)) ShowColorUnderMouse(c);
        }

        private static bool ColorUnderMouse(Image img, ushort[] pix, int w, int h, MouseEventArgs e, out Color c)
        {
            c = Colors.Black;
            if (pix == null || img.ActualWidth == 0 || img.ActualHeight == 0) return false;
            Point p = e.GetPosition(img);
            // The position is scaled from the rendered size to pixels: a picture 4000 wide shown
            // 1000 wide maps x = 250.6 to 1002.
            int x = (int)(p.X * w / img.ActualWidth);
            int y = (int)(p.Y * h / img.ActualHeight);
            // The length check keeps a buffer that is smaller than w × h from being read past its
            // end.
            if (x < 0 || y < 0 || x >= w || y >= h || 3 * (y * w + x) + 2 >= pix.Length) return false;
            int i = 3 * (y * w + x);
            // The high byte of each 16-bit channel gives the 8-bit colour.
            c = Color.FromRgb((byte)(pix[i] >> 8), (byte)(pix[i + 1] >> 8), (byte)(pix[i + 2] >> 8));
            return true;
        }

        private void ShowColorUnderMouse(Color c)
        {
            double h = 0, s = 0, l = 0;
            // RGBtoHSL takes channels scaled to 0–1.
            viColor.RGBtoHSL(c.R / 255.0, c.G / 255.0, c.B / 255.0, ref h, ref s, ref l);
            spColorUnderMouse.Visibility = Visibility.Visible;
            gdColorPeeker1.Brush = new SolidColorBrush(c);
            // The three swatches show the red, green and blue parts alone.
            gdColorPeeker2.Brush = new SolidColorBrush(Color.FromRgb(c.R, 0, 0));
            gdColorPeeker3.Brush = new SolidColorBrush(Color.FromRgb(0, c.G, 0));
            gdColorPeeker4.Brush = new SolidColorBrush(Color.FromRgb(0, 0, c.B));
            // The grey swatch uses lightness, so l = 0.5 gives 127.
            byte grey = (byte)(l * 255);
            gdColorPeeker5.Brush = new SolidColorBrush(Color.FromRgb(grey, grey, grey));
            tbColorUnderMouseR.Text = "R " + c.R;
            tbColorUnderMouseG.Text = "G " + c.G;
            tbColorUnderMouseB.Text = "B " + c.B;
            tbColorUnderMouseH.Text = "H " + (int)h;
            // Saturation and lightness are shown as whole percents; hue is truncated as returned.
            tbColorUnderMouseS.Text = "S " + (int)(s * 100);
            tbColorUnderMouseL.Text = "L " + (int)(l * 100);
        }

        #endregion
    }
}
