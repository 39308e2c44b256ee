using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // Shadows and highlights parameters
        private static double LU_Shadows;        // 0..1, lift of the shadows (sBFBlacks)
        private static double LU_Highlights;     // 0..1, pull-down of the highlights (sBFLight)
        private static double LU_Middle = 1;     // exponent applied to the local lightness
        private static double LU_Halo;           // how far the local lightness follows the pixel's own
        private static double LU_ShadowEdge;     // local lightness below which shadows are lifted
        private static double LU_Shape;          // exponent of the transition weight
        private static bool LU_Analyze;          // the full run also writes the lightness map to PixAnalyze
        private static ushort[] LU_Map;          // lightness per pixel, then its local average

        // Tone curves: page 0 RGB, 1 R, 2 G, 3 B; five points each, x and y in 0..1
        private static double[][] LU_CurveX = LUDefaultCurves();
        private static double[][] LU_CurveY = LUDefaultCurves();
        private static ushort[][] LU_Lut = new ushort[4][];
        private static bool LU_CurvesOn;
        private int LU_CurvePage = 0;

        private static readonly double[][] LU_CurvePresets =
        {
            new double[] { 0, 0.2, 0.5, 0.8, 1 },        // S-curve: more contrast
            new double[] { 0.06, 0.3, 0.5, 0.7, 0.94 },  // soft: less contrast
            new double[] { 0, 0.34, 0.62, 0.84, 1 },     // brighter midtones
            new double[] { 0, 0.17, 0.4, 0.67, 1 }       // darker
        };

        // Box blur shared by the light and glow filters (TaskIDs 51, 52)
        private static ushort[] Blur_In;
        private static ushort[] Blur_Out;
        private static int Blur_Channels;
        private static int Blur_Radius;

        /// <summary>
        /// Draws the tone curve and marks the first pages of the light and HDR panels; called
        /// once by the start code.
        /// </summary>
        private void InitLightTools()
        {
            LUShowPage(0, tbLU_RGB);
            tbHDRF_M1.FontWeight = FontWeights.Bold;
        }

        private static double[][] LUDefaultCurves()
        {
            double[][] c = new double[4][];
            for (int p = 0; p < 4; p++) c[p] = new double[] { 0, 0.25, 0.5, 0.75, 1 };
            return c;
        }

        // Shadows and highlights

        private void LUClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.Light;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                LUMainCall(true);
                ShowResult(FOutputImage, PixOutput);
                ShowResult(FDebugImage, PixAnalyze);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void LUGenPreview()
        {
            // Sliders and curves set in code by a preset must not start a preview each.
            if (LU_DontRefreshCurve) return;
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_LU");
                Preview_Cut(FilterGroup.Light);
                Preview_BeforeFilter();
                LUMainCall(false);
                Preview_AfterFilter();
            }
        }

        private void LUMainCall(bool analyze)
        {
            LU_Shadows = sBFBlacks.Value / 100;
            LU_Highlights = sBFLight.Value / 100;
            // +100 gives the exponent 0.5 (lighter midtones), -100 gives 2 (darker).
            LU_Middle = Math.Pow(2, -sLUMiddle.Value / 100);
            LU_Halo = 4 * sLULightBorder.Value / 100;
            // Depth 0 reaches up to 0.75 of the lightness (strong effect), depth 100 only up to 0.25.
            LU_ShadowEdge = 0.75 - 0.5 * sLUSmooth.Value / 100;
            LU_Shape = 0.5 + 2.5 * sLUSmooth2.Value / 100;
            LUBuildLuts();
            if (!AllocateOutput(PicSize)) { return; }
            LU_Analyze = analyze;
            if (analyze) PixAnalyze = new ushort[PicSize];
            TaskName = LocalString("s_LU");
            LU_Map = new ushort[PicWidth * PicHeight];
            TaskID = 50;
            RunComplexTask();
            // Two box passes make a soft, nearly Gaussian average.
            BoxBlur(LU_Map, LU_Map, 1, (int)sLUAreaSize.Value, 2);
            TaskID = 53;
            RunComplexTask();
            LU_Map = null;
            MaskApply();
        }

        private static void LULightnessMultiCore(int i1, int i2)
        {
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    LU_Map[i / 3] = ConvertColor(0.299 * Pix[i] + 0.587 * Pix[i + 1] + 0.114 * Pix[i + 2]);
                    NF_progress += 1;
                }
            }
        }

        /// <summary>
        /// Each pixel is scaled by the ratio by which the tone change moves its local lightness, so
        /// local contrast and colour stay; then the tone curves map each channel.
        /// </summary>
        private static void LUMultiCore(int i1, int i2)
        {
            double highlightEdge = 1 - LU_ShadowEdge;
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    double R = Pix[i];
                    double G = Pix[i + 1];
                    double B = Pix[i + 2];
                    double l = (0.299 * R + 0.587 * G + 0.114 * B) / 65535;
                    double m = LU_Map[i / 3] / 65535.0;
                    // Halo suppression: where the pixel differs much from its surroundings (a
                    // border of light and dark), the local lightness moves toward the pixel's own.
                    double d = l - m;
                    m += d * Math.Min(1, LU_Halo * Math.Abs(d));
                    if (m < 1.0 / 65535) m = 1.0 / 65535;
                    double mm = m;
                    if ((LU_Shadows > 0) && (m < LU_ShadowEdge))
                    {
                        double w = Math.Pow(1 - m / LU_ShadowEdge, LU_Shape);
                        mm = Math.Pow(mm, 1 / (1 + 2 * LU_Shadows * w));
                    }
                    if ((LU_Highlights > 0) && (m > highlightEdge))
                    {
                        double w = Math.Pow((m - highlightEdge) / (1 - highlightEdge), LU_Shape);
                        mm = Math.Pow(mm, 1 + 2 * LU_Highlights * w);
                    }
                    if (LU_Middle != 1) mm = Math.Pow(mm, LU_Middle);
                    double gain = Math.Min(mm / m, 16);
                    R *= gain;
                    G *= gain;
                    B *= gain;
                    if (LU_CurvesOn)
                    {
                        R = LU_Lut[1][LU_Lut[0][ConvertColor(R)]];
                        G = LU_Lut[2][LU_Lut[0][ConvertColor(G)]];
                        B = LU_Lut[3][LU_Lut[0][ConvertColor(B)]];
                    }
                    PixOutput[i] = ConvertColor(R);
                    PixOutput[i + 1] = ConvertColor(G);
                    PixOutput[i + 2] = ConvertColor(B);
                    if (LU_Analyze)
                    {
                        ushort grey = ConvertColor(m * 65535);
                        PixAnalyze[i] = grey;
                        PixAnalyze[i + 1] = grey;
                        PixAnalyze[i + 2] = grey;
                    }
                    NF_progress += 1;
                }
            }
        }

        /// <summary>
        /// Box average of the given radius over rows, then columns, repeated passes times: src
        /// (channels values per pixel, picture size) to dst; src may be dst.
        /// </summary>
        private static void BoxBlur(ushort[] src, ushort[] dst, int channels, int radius, int passes)
        {
            ushort[] temp = new ushort[dst.Length];
            Blur_Channels = channels;
            Blur_Radius = Math.Max(radius, 1);
            for (int k = 0; k < passes; k++)
            {
                Blur_In = (k == 0) ? src : dst;
                Blur_Out = temp;
                TaskID = 51;
                RunComplexTask();
                Blur_In = temp;
                Blur_Out = dst;
                TaskID = 52;
                RunComplexTask();
            }
            Blur_In = null;
            Blur_Out = null;
        }

        // A pixel that starts a row does the whole row.
        private static void BlurRowsMultiCore(int i1, int i2)
        {
            int w = PicWidth;
            for (int i = i1; i < i2; i++)
            {
                if ((i % 3 == 0) && (i / 3 % w == 0))
                {
                    for (int c = 0; c < Blur_Channels; c++)
                        BlurLine(i / 3 * Blur_Channels + c, Blur_Channels, w);
                    NF_progress += w;
                }
            }
        }

        // Pixel number p with p % PicHeight == 0 does column p / PicHeight, so the columns spread
        // over all the threads.
        private static void BlurColumnsMultiCore(int i1, int i2)
        {
            int h = PicHeight;
            for (int i = i1; i < i2; i++)
            {
                if ((i % 3 == 0) && (i / 3 % h == 0))
                {
                    for (int c = 0; c < Blur_Channels; c++)
                        BlurLine(i / 3 / h * Blur_Channels + c, PicWidth * Blur_Channels, h);
                    NF_progress += h;
                }
            }
        }

        // Running sum over the n values of one line that start at first and lie step apart.
        private static void BlurLine(int first, int step, int n)
        {
            int r = Blur_Radius;
            long sum = 0;
            int count = 0;
            for (int k = 0; (k <= r) && (k < n); k++)
            {
                sum += Blur_In[first + k * step];
                count++;
            }
            for (int k = 0; k < n; k++)
            {
                Blur_Out[first + k * step] = (ushort)((sum + count / 2) / count);
                if (k + r + 1 < n)
                {
                    sum += Blur_In[first + (k + r + 1) * step];
                    count++;
                }
                if (k - r >= 0)
                {
                    sum -= Blur_In[first + (k - r) * step];
                    count--;
                }
            }
        }

        // Presets

        private void LUResetSliders()
        {
            sBFBlacks.Value = 0;
            sBFLight.Value = 0;
            sLUMiddle.Value = 0;
            sLULightBorder.Value = 50;
            sLUSmooth.Value = 50;
            sLUSmooth2.Value = 50;
            sLUAreaSize.Value = 50;
        }

        /// <summary>
        /// Resets the sliders and curves, sets the shadows, highlights and RGB curve given, and
        /// applies the filter when apply is true.
        /// </summary>
        private void LUPreset(double blacks, double light, double[] curve, bool apply, object sender, RoutedEventArgs e)
        {
            LU_DontRefreshCurve = true;
            LUResetSliders();
            sBFBlacks.Value = blacks;
            sBFLight.Value = light;
            LU_CurveX = LUDefaultCurves();
            LU_CurveY = LUDefaultCurves();
            if (curve != null) LU_CurveY[0] = (double[])curve.Clone();
            LU_DontRefreshCurve = false;
            LU_DrawCurve();
            if (apply) LUClick(sender, e);
        }

        private void LU_SetDefaultClick(object sender, RoutedEventArgs e)
        {
            LUPreset(0, 0, null, false, sender, e);
        }

        private void LU_Shadows1Click(object sender, RoutedEventArgs e)
        {
            LUPreset(30, 0, null, true, sender, e);
        }

        private void LU_Shadows2Click(object sender, RoutedEventArgs e)
        {
            LUPreset(60, 0, null, true, sender, e);
        }

        private void LU_Highlights1Click(object sender, RoutedEventArgs e)
        {
            LUPreset(0, 30, null, true, sender, e);
        }

        private void LU_Highlights2Click(object sender, RoutedEventArgs e)
        {
            LUPreset(0, 60, null, true, sender, e);
        }

        private void LU_Curve1Click(object sender, RoutedEventArgs e)
        {
            LUPreset(0, 0, LU_CurvePresets[0], true, sender, e);
        }

        private void LU_Curve2Click(object sender, RoutedEventArgs e)
        {
            LUPreset(0, 0, LU_CurvePresets[1], true, sender, e);
        }

        private void LU_Curve3Click(object sender, RoutedEventArgs e)
        {
            LUPreset(0, 0, LU_CurvePresets[2], true, sender, e);
        }

        private void LU_Curve4Click(object sender, RoutedEventArgs e)
        {
            LUPreset(0, 0, LU_CurvePresets[3], true, sender, e);
        }

        // Curve editor

        /// <summary>
        /// Tangents of the monotone cubic (Fritsch-Carlson) through the points: the curve does not
        /// overshoot between them.
        /// </summary>
        private static double[] LUCurveTangents(double[] xs, double[] ys)
        {
            int n = xs.Length;
            double[] d = new double[n - 1];
            double[] m = new double[n];
            for (int k = 0; k < n - 1; k++) d[k] = (ys[k + 1] - ys[k]) / (xs[k + 1] - xs[k]);
            m[0] = d[0];
            m[n - 1] = d[n - 2];
            for (int k = 1; k < n - 1; k++) m[k] = (d[k - 1] * d[k] <= 0) ? 0 : (d[k - 1] + d[k]) / 2;
            for (int k = 0; k < n - 1; k++)
            {
                if (d[k] == 0)
                {
                    m[k] = 0;
                    m[k + 1] = 0;
                    continue;
                }
                double a = m[k] / d[k], b = m[k + 1] / d[k], s = a * a + b * b;
                if (s > 9)
                {
                    double t = 3 / Math.Sqrt(s);
                    m[k] = t * a * d[k];
                    m[k + 1] = t * b * d[k];
                }
            }
            return m;
        }

        // The curve is flat outside its end points.
        private static double LUCurveValue(double[] xs, double[] ys, double[] m, double x)
        {
            int n = xs.Length;
            if (x <= xs[0]) return ys[0];
            if (x >= xs[n - 1]) return ys[n - 1];
            int k = 0;
            while (x > xs[k + 1]) k++;
            double h = xs[k + 1] - xs[k], t = (x - xs[k]) / h, t2 = t * t, t3 = t2 * t;
            return (2 * t3 - 3 * t2 + 1) * ys[k] + (t3 - 2 * t2 + t) * h * m[k]
                + (3 * t2 - 2 * t3) * ys[k + 1] + (t3 - t2) * h * m[k + 1];
        }

        private static void LUBuildLuts()
        {
            LU_CurvesOn = false;
            for (int p = 0; p < 4; p++)
            {
                double[] xs = LU_CurveX[p], ys = LU_CurveY[p];
                double[] m = LUCurveTangents(xs, ys);
                ushort[] lut = new ushort[65536];
                for (int v = 0; v < 65536; v++)
                {
                    lut[v] = ConvertColor(65535 * LUCurveValue(xs, ys, m, v / 65535.0));
                    if (lut[v] != v) LU_CurvesOn = true;
                }
                LU_Lut[p] = lut;
            }
        }

        private void LU_DrawCurve()
        {
            if (LU_DontRefreshCurve) return;
            DrawingGroup dg = new DrawingGroup();
            dg.Children.Add(new GeometryDrawing(new SolidColorBrush(Color.FromRgb(32, 32, 32)), null,
                new RectangleGeometry(new Rect(0, 0, 256, 256))));
            GeometryGroup grid = new GeometryGroup();
            for (int k = 1; k < 4; k++)
            {
                grid.Children.Add(new LineGeometry(new Point(64 * k, 0), new Point(64 * k, 256)));
                grid.Children.Add(new LineGeometry(new Point(0, 64 * k), new Point(256, 64 * k)));
            }
            grid.Children.Add(new LineGeometry(new Point(0, 256), new Point(256, 0)));
            dg.Children.Add(new GeometryDrawing(null, new Pen(Brushes.DimGray, 1), grid));
            double[] xs = LU_CurveX[LU_CurvePage], ys = LU_CurveY[LU_CurvePage];
            double[] m = LUCurveTangents(xs, ys);
            StreamGeometry curve = new StreamGeometry();
            using (StreamGeometryContext ctx = curve.Open())
            {
                ctx.BeginFigure(new Point(0, 256 * (1 - LUCurveValue(xs, ys, m, 0))), false, false);
                for (int k = 1; k <= 256; k++)
                    ctx.LineTo(new Point(k, 256 * (1 - LUCurveValue(xs, ys, m, k / 256.0))), true, false);
            }
            Color[] colors = { Colors.White, Colors.Red, Colors.Lime, Colors.DodgerBlue };
            Brush brush = new SolidColorBrush(colors[LU_CurvePage]);
            dg.Children.Add(new GeometryDrawing(null, new Pen(brush, 2), curve));
            GeometryGroup dots = new GeometryGroup();
            for (int k = 0; k < xs.Length; k++)
                dots.Children.Add(new EllipseGeometry(new Point(256 * xs[k], 256 * (1 - ys[k])), 4, 4));
            dg.Children.Add(new GeometryDrawing(brush, null, dots));
            // The clip keeps the drawing's bounds at 256 x 256, so mouse positions map directly.
            dg.ClipGeometry = new RectangleGeometry(new Rect(0, 0, 256, 256));
            LUCurvesImage.Source = new DrawingImage(dg);
        }

        private void LUShowPage(int page, TextBlock pageButton)
        {
            LU_CurvePage = page;
            foreach (TextBlock tb in new TextBlock[] { tbLU_RGB, tbLU_R, tbLU_G, tbLU_B })
                tb.FontWeight = (tb == pageButton) ? FontWeights.Bold : FontWeights.Normal;
            LU_DrawCurve();
        }

        private void LU_RGBClick(object sender, RoutedEventArgs e)
        {
            LUShowPage(0, tbLU_RGB);
        }

        private void LU_RClick(object sender, RoutedEventArgs e)
        {
            LUShowPage(1, tbLU_R);
        }

        private void LU_GClick(object sender, RoutedEventArgs e)
        {
            LUShowPage(2, tbLU_G);
        }

        private void LU_BClick(object sender, RoutedEventArgs e)
        {
            LUShowPage(3, tbLU_B);
        }

        // Mouse position in curve units: x and y in 0..1, y upward.
        private Point LUCurvePoint(MouseEventArgs e)
        {
            Point p = e.GetPosition(LUCurvesImage);
            return new Point(p.X / LUCurvesImage.ActualWidth, 1 - p.Y / LUCurvesImage.ActualHeight);
        }

        private void LU_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if ((e.ChangedButton != MouseButton.Left) || (LUCurvesImage.ActualWidth == 0)) return;
            Point p = LUCurvePoint(e);
            double[] xs = LU_CurveX[LU_CurvePage], ys = LU_CurveY[LU_CurvePage];
            double best = double.MaxValue;
            for (int k = 0; k < xs.Length; k++)
            {
                double dist = (xs[k] - p.X) * (xs[k] - p.X) + (ys[k] - p.Y) * (ys[k] - p.Y);
                if (dist < best)
                {
                    best = dist;
                    LU_MouseDraggingItem = k;
                }
            }
            LU_MouseDraggingInProgress = true;
        }

        private void LU_MouseMove(object sender, MouseEventArgs e)
        {
            if (!LU_MouseDraggingInProgress) return;
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                LUEndDrag();
                return;
            }
            // A point stays between its neighbours, so x keeps rising along the curve.
            Point p = LUCurvePoint(e);
            double[] xs = LU_CurveX[LU_CurvePage], ys = LU_CurveY[LU_CurvePage];
            int k = LU_MouseDraggingItem;
            double lo = (k == 0) ? 0 : xs[k - 1] + 0.02;
            double hi = (k == xs.Length - 1) ? 1 : xs[k + 1] - 0.02;
            xs[k] = Math.Min(Math.Max(p.X, lo), hi);
            ys[k] = Math.Min(Math.Max(p.Y, 0), 1);
            LU_DrawCurve();
        }

        private void LU_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (LU_MouseDraggingInProgress) LUEndDrag();
        }

        private void LU_MouseLeave(object sender, MouseEventArgs e)
        {
            if (LU_MouseDraggingInProgress) LUEndDrag();
        }

        // A moved point shows its effect in the preview; the filter reads the curves when it runs.
        private void LUEndDrag()
        {
            LU_MouseDraggingInProgress = false;
            GenPreview(LUCurvesImage, new RoutedEventArgs());
        }
    }
}
