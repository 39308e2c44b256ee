/*
 * Counts the current picture's 16-bit levels and draws them as histograms, shows its size, camera
 * model and file size, and stretches each channel for auto levels. HistoCount fills the shared
 * counts and channel borders, and HistoRefresh turns them into drawings. Hue and saturation are
 * counted only when HistoShow first needs them. Auto levels recounts, turns each channel's borders
 * into an offset and a scale, and maps every channel through them.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // Histograms, picture info and auto levels

        private const double HistoClip = 0.0005; // share of the pixels ignored at each end of a channel
        /// <summary>
        /// Height in drawing units of every histogram; the tallest column reaches it and the others
        /// scale against it.
        /// </summary>
        private const double HistoHeight = 100;
        private TextBlock Histo_Selected; // caption of the histogram shown in HystoImage

        // Counts the 16-bit levels of the current Pix: channels, lightness, the average level
        // (0..1) and where each channel's histogram starts and ends
        private static void HistoCount()
        {
            Histo16bitR = new int[65536];
            Histo16bitG = new int[65536];
            Histo16bitB = new int[65536];
            Histo16bit = new int[65536];
            double sum = 0;
            for (int i = 0; i < PicSize; i += 3)
            {
                ushort r = Pix[i], g = Pix[i + 1], b = Pix[i + 2];
                Histo16bitR[r]++;
                Histo16bitG[g]++;
                Histo16bitB[b]++;
                // Lightness is the HSL one, the mean of the largest and smallest channel; their
                // sum is at most 131070, and halving it brings it back into 0..65535.
                Histo16bit[(Math.Max(r, Math.Max(g, b)) + Math.Min(r, Math.Min(g, b))) / 2]++;
                sum += r + g + b;
            }
            // PicSize counts channel values, three per pixel, so this is the mean of all channel
            // values; dividing by 65536 keeps it just below 1 for a white picture.
            HystoAverage = sum / PicSize / 65536;
            Histo16bitRC = HistoCumulative(Histo16bitR);
            Histo16bitGC = HistoCumulative(Histo16bitG);
            Histo16bitBC = HistoCumulative(Histo16bitB);
            HistoBorders(Histo16bitRC, out HystoR_LowerBorder, out HystoR_UpperBorder);
            HistoBorders(Histo16bitGC, out HystoG_LowerBorder, out HystoG_UpperBorder);
            HistoBorders(Histo16bitBC, out HystoB_LowerBorder, out HystoB_UpperBorder);
        }

        private static int[] HistoCumulative(int[] counts)
        {
            // Entry i holds how many pixels have a level at or below i, so the last entry is the
            // pixel count.
            int[] c = new int[counts.Length];
            int sum = 0;
            for (int i = 0; i < counts.Length; i++)
            {
                sum += counts[i];
                c[i] = sum;
            }
            return c;
        }

        // lower: the first level with more than the clipped share at or below it; upper: the last
        // level with more than the clipped share at or above it
        private static void HistoBorders(int[] cumulative, out int lower, out int upper)
        {
            int total = cumulative[65535];
            // Truncated: with 1,000,000 pixels clip is 500, and with fewer than 2000 pixels it is
            // 0, so lower becomes the first used level. When every pixel has the same level L,
            // both loops stop at L and lower equals upper.
            int clip = (int)(total * HistoClip);
            lower = 0;
            while ((lower < 65535) && (cumulative[lower] <= clip)) lower++;
            upper = 65535;
            while ((upper > 0) && (cumulative[upper - 1] >= total - clip)) upper--;
        }

        // 65536 levels to the 256 columns of the drawing
        private static int[] HistoBins(int[] counts)
        {
            int[] bins = new int[256];
            // Each column sums 256 neighbouring levels: levels 0..255 go to column 0 and
            // 65280..65535 to column 255.
            for (int i = 0; i < counts.Length; i++) bins[i >> 8] += counts[i];
            return bins;
        }

        private static DrawingImage HistoDrawing(int[][] bins, Brush[] brushes)
        {
            // The tallest column over all the given channels sets one common scale, so overlaid
            // channels compare directly; starting at 1 avoids a division by zero.
            double max = 1;
            foreach (int[] b in bins)
                foreach (int c in b) max = Math.Max(max, c);
            DrawingGroup group = new DrawingGroup();
            // An empty frame keeps every drawing 256 by HistoHeight, however high its columns
            group.Children.Add(new GeometryDrawing(Brushes.Transparent, null, new RectangleGeometry(new Rect(0, 0, 256, HistoHeight))));
            for (int k = 0; k < bins.Length; k++)
            {
                StreamGeometry geometry = new StreamGeometry();
                using (StreamGeometryContext ctx = geometry.Open())
                {
                    // Starts at the bottom left, draws a flat step for each column and closes
                    // along the bottom; with no pen, only the filled area shows.
                    ctx.BeginFigure(new Point(0, HistoHeight), true, true);
                    for (int x = 0; x < 256; x++)
                    {
                        double y = HistoHeight - bins[k][x] / max * HistoHeight;
                        ctx.LineTo(new Point(x, y), false, false);
                        ctx.LineTo(new Point(x + 1, y), false, false);
                    }
                    ctx.LineTo(new Point(256, HistoHeight), false, false);
                }
                geometry.Freeze();
                group.Children.Add(new GeometryDrawing(brushes[k], null, geometry));
            }
            DrawingImage image = new DrawingImage(group);
            image.Freeze();
            return image;
        }

        // Hue and saturation need every pixel in HSL, so they are counted when first shown, on
        // about a million pixels
        private void HistoCountHS()
        {
            int[] hue = new int[256];
            int[] sat = new int[256];
            // Sampling stride in channel values: with 24,000,000 pixels it is 3 * 24 = 72, which
            // takes every 24th pixel; below 2,000,000 pixels every pixel is taken.
            int step = 3 * Math.Max(1, PicSize / 3 / 1000000);
            double h = 0, s = 0, l = 0;
            for (int i = 0; i < PicSize; i += step)
            {
                viColor.RGBtoHSL(Pix[i] / 65535.0, Pix[i + 1] / 65535.0, Pix[i + 2] / 65535.0, ref h, ref s, ref l);
                // Grey has no hue
                if (s > 0) hue[Math.Min(255, (int)(h / 360 * 256))]++;
                // Math.Min keeps a hue of 360 or a saturation of 1 out of a 257th column.
                sat[Math.Min(255, (int)(s * 256))]++;
            }
            GradientStopCollection stops = new GradientStopCollection();
            Color[] hues = { Colors.Red, Colors.Yellow, Colors.Lime, Colors.Cyan, Colors.Blue, Colors.Magenta, Colors.Red };
            // Seven stops, a sixth apart and going from red round to red, colour each hue column
            // with its own hue across the 256-wide drawing.
            for (int k = 0; k < hues.Length; k++) stops.Add(new GradientStop(hues[k], k / 6.0));
            diHistoH = HistoDrawing(new int[][] { hue }, new Brush[] { new LinearGradientBrush(stops, 0) });
            diHistoS = HistoDrawing(new int[][] { sat }, new Brush[] { Brushes.Gray });
        }

        // Called by the core after every load and every Ok
        private void HistoRefresh()
        {
            if (Pix == null) return;
            HistoCount();
            int[] r = HistoBins(Histo16bitR), g = HistoBins(Histo16bitG), b = HistoBins(Histo16bitB);
            diHistoRGB = HistoDrawing(new int[][] { r, g, b }, new Brush[] {
                new SolidColorBrush(Color.FromArgb(128, 255, 0, 0)),
                new SolidColorBrush(Color.FromArgb(128, 0, 255, 0)),
                new SolidColorBrush(Color.FromArgb(128, 0, 0, 255)) });
            diHistoR = HistoDrawing(new int[][] { r }, new Brush[] { Brushes.Red });
            diHistoG = HistoDrawing(new int[][] { g }, new Brush[] { Brushes.Green });
            diHistoB = HistoDrawing(new int[][] { b }, new Brush[] { Brushes.Blue });
            diHistoL = HistoDrawing(new int[][] { HistoBins(Histo16bit) }, new Brush[] { Brushes.Gray });
            // The previous picture's hue and saturation are dropped; HistoShow recounts them only
            // when one of them is shown.
            diHistoH = null;
            diHistoS = null;
            RHystoImage.Source = diHistoR;
            GHystoImage.Source = diHistoG;
            BHystoImage.Source = diHistoB;
            HistoShow(Histo_Selected ?? tbHistoRGB);

            tbPicInfo.Text = PicWidth + " x " + PicHeight;
            tbExifInfo.Text = MetaCameraModel;
            tbFileSize.Text = "";
            // If no file exists at PicFileName_Current, the size box stays empty.
            if (File.Exists(PicFileName_Current))
            {
                long size = new FileInfo(PicFileName_Current).Length;
                // Below 1 MiB the size is shown in KB, otherwise in MB, with at most one decimal:
                // 524288 bytes gives 512 KB and 3,145,728 gives 3 MB. The extension follows in
                // capitals without its dot.
                string text = (size < 1024 * 1024) ? (size / 1024.0).ToString("0.#") + " KB" : (size / 1048576.0).ToString("0.#") + " MB";
                tbFileSize.Text = text + ", " + Path.GetExtension(PicFileName_Current).TrimStart('.').ToUpper();
            }
        }

        private void HistoShow(TextBlock caption)
        {
            Histo_Selected = caption;
            foreach (TextBlock t in new TextBlock[] { tbHistoRGB, tbHistoR, tbHistoG, tbHistoB, tbHistoH, tbHistoS, tbHistoL })
                t.FontWeight = (t == caption) ? FontWeights.Bold : FontWeights.Normal;
            // Hue and saturation drawings are made together, so a null hue drawing means neither
            // is counted for this picture; with no picture the image is left without a source.
            if (((caption == tbHistoH) || (caption == tbHistoS)) && (diHistoH == null) && (Pix != null)) HistoCountHS();
            if (caption == tbHistoRGB) HystoImage.Source = diHistoRGB;
            else if (caption == tbHistoR) HystoImage.Source = diHistoR;
            else if (caption == tbHistoG) HystoImage.Source = diHistoG;
            else if (caption == tbHistoB) HystoImage.Source = diHistoB;
            else if (caption == tbHistoH) HystoImage.Source = diHistoH;
            else if (caption == tbHistoS) HystoImage.Source = diHistoS;
            else HystoImage.Source = diHistoL;
        }

        private void HistoRGBClick(object sender, RoutedEventArgs e)
        {
            HistoShow(tbHistoRGB);
        }

        private void HistoRClick(object sender, RoutedEventArgs e)
        {
            HistoShow(tbHistoR);
        }

        private void HistoGClick(object sender, RoutedEventArgs e)
        {
            HistoShow(tbHistoG);
        }

        private void HistoBClick(object sender, RoutedEventArgs e)
        {
            HistoShow(tbHistoB);
        }

        private void HistoHClick(object sender, RoutedEventArgs e)
        {
            HistoShow(tbHistoH);
        }

        private void HistoSClick(object sender, RoutedEventArgs e)
        {
            HistoShow(tbHistoS);
        }

        private void HistoLClick(object sender, RoutedEventArgs e)
        {
            HistoShow(tbHistoL);
        }

        // Auto levels: each channel stretched from its lower to its upper border over 0..65535

        private static double[] AutoLevels_Lower = new double[3];
        /// <summary>
        /// Per channel, 0 red to 2 blue: the level mapped to 0 and the factor applied after
        /// subtracting it. AutoLevelsSetChannel sets them before the per-pixel pass reads them.
        /// </summary>
        private static double[] AutoLevels_Scale = new double[3];

        private void AutoLevelsClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.AutoLevels;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                AutoLevelsMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void AutoLevelsMainCall()
        {
            // The borders are recounted from the current Pix rather than taken from the last
            // HistoRefresh.
            HistoCount();
            AutoLevelsSetChannel(0, HystoR_LowerBorder, HystoR_UpperBorder);
            AutoLevelsSetChannel(1, HystoG_LowerBorder, HystoG_UpperBorder);
            AutoLevelsSetChannel(2, HystoB_LowerBorder, HystoB_UpperBorder);
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_AutoLevels");
            TaskID = 5;
            RunComplexTask();
            MaskApply();
        }

        // A channel of one level only is left as it is
        private static void AutoLevelsSetChannel(int c, int lower, int upper)
        {
            // For example, lower 1000 and upper 60000 give a scale of 65535 / 59000, so 1000 maps
            // to 0 and 60000 to 65535. Equal borders would divide by zero, so such a channel keeps
            // an offset of 0 and a scale of 1.
            AutoLevels_Lower[c] = (upper > lower) ? lower : 0;
            AutoLevels_Scale[c] = (upper > lower) ? 65535.0 / (upper - lower) : 1;
        }

        private static void AutoLevelsMultiCore(int i1, int i2)
        {
            for (int i = i1; i < i2; i++)
            {
                // Only the first channel index of each pixel does the work, so a pixel is written
                // once and whole; progress counts pixels.
                if (i % 3 == 0)
                {
                    PixOutput[i] = ConvertColor((Pix[i] - AutoLevels_Lower[0]) * AutoLevels_Scale[0]);
                    PixOutput[i + 1] = ConvertColor((Pix[i + 1] - AutoLevels_Lower[1]) * AutoLevels_Scale[1]);
                    PixOutput[i + 2] = ConvertColor((Pix[i + 2] - AutoLevels_Lower[2]) * AutoLevels_Scale[2]);
                    NF_progress += 1;
                }
            }
        }
    }
}
