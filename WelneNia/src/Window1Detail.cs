using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // DETAIL AND NOISE: unsharp mask, sharpen, adaptive filter, wavelet buffers, task queue

        // Wavelet denoising: the picture as Y, U, V floats, the sum of the four tile grids, and
        // one 128 × 128 tile per grid worker
        private static float[] YUV;
        private static float[] YUVResult;
        private static float[] DWT00;
        private static float[] DWT01;
        private static float[] DWT10;
        private static float[] DWT11;
        // Adaptive filter (and the DWT sharpness mask): disc radius, level band, blur strength
        private static int NF_R = 3;
        private static int NF_r0 = 10;
        private static double NF_Alpha = 0.5;
        private static double DWT_MaskAlpha = 0;
        // Unsharp mask: amount, threshold in 16-bit levels, kernel radius and weights, and the
        // luminance blurred along the rows
        private static double USM_Amount;
        private static double USM_Threshold;
        private static int USM_Radius;
        private static double[] USM_Kernel;
        private static float[] USM_Blur;

        // The luminance that the sharpening filters work on, as the DWT's Y = (R + 2G + B) / 4
        private static double DetailLum(int i)
        {
            return (Pix[i] + 2.0 * Pix[i + 1] + Pix[i + 2]) / 4;
        }

        // Moves the sliders without a preview for each step, then applies the filter.
        private void DetailPreset(Action setSliders, RoutedEventHandler apply, object sender, RoutedEventArgs e)
        {
            if (FilterAtWork) return;
            FilterAtWork = true;
            setSliders();
            FilterAtWork = false;
            apply(sender, e);
        }

        #region Unsharp mask

        private void USMClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.USM;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                USMMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void USMGenPreview()
        {
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_USM");
                Preview_Cut(FilterGroup.USM);
                Preview_BeforeFilter();
                USMMainCall();
                Preview_AfterFilter();
            }
        }

        private void USMMainCall()
        {
            USM_Amount = sUSMStr.Value / 100;
            USM_Threshold = sUSMThreshold.Value * 256;
            USM_Radius = (int)sUSMAreaSize.Value;
            // The first 31 values of USMGauss are a bell around index 15; the kernel of radius R is
            // its middle 2R + 1 values, normalised. The slider's largest radius, 15, takes all 31.
            USM_Kernel = new double[2 * USM_Radius + 1];
            double sum = 0;
            for (int k = -USM_Radius; k <= USM_Radius; k++) sum += USMGauss[15 + k];
            for (int k = -USM_Radius; k <= USM_Radius; k++) USM_Kernel[k + USM_Radius] = USMGauss[15 + k] / sum;
            try
            {
                USM_Blur = new float[PicSize / 3];
            }
            catch (OutOfMemoryException)
            {
                MessageBox.Show(LocalString("s_OutOfMemory"));
                return;
            }
            if (!AllocateOutput(PicSize)) { USM_Blur = null; return; }
            TaskName = LocalString("s_USM");
            TaskID = 20;
            RunComplexTask();
            TaskID = 21;
            RunComplexTask();
            USM_Blur = null;
            MaskApply();
        }

        // First pass: the luminance blurred along the rows.
        private static void USMBlurMultiCore(int i1, int i2)
        {
            int R = USM_Radius;
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    int x = (i / 3) % PicWidth;
                    double blur = 0;
                    for (int k = -R; k <= R; k++)
                    {
                        int xx = Math.Min(Math.Max(x + k, 0), PicWidth - 1);
                        blur += USM_Kernel[k + R] * DetailLum(i + 3 * (xx - x));
                    }
                    USM_Blur[i / 3] = (float)blur;
                    NF_progress += 1;
                }
            }
        }

        // Second pass: the row blur blurred along the columns; the difference between the
        // luminance and its blur, where it reaches the threshold, is added to R, G and B alike.
        private static void USMMultiCore(int i1, int i2)
        {
            int R = USM_Radius;
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    int x = (i / 3) % PicWidth, y = (i / 3) / PicWidth;
                    double blur = 0;
                    for (int k = -R; k <= R; k++)
                    {
                        int yy = Math.Min(Math.Max(y + k, 0), PicHeight - 1);
                        blur += USM_Kernel[k + R] * USM_Blur[x + yy * PicWidth];
                    }
                    double diff = DetailLum(i) - blur;
                    double delta = (Math.Abs(diff) >= USM_Threshold) ? USM_Amount * diff : 0;
                    PixOutput[i] = ConvertColor(Pix[i] + delta);
                    PixOutput[i + 1] = ConvertColor(Pix[i + 1] + delta);
                    PixOutput[i + 2] = ConvertColor(Pix[i + 2] + delta);
                    NF_progress += 1;
                }
            }
        }

        private void USM_1Click(object sender, RoutedEventArgs e)
        {
            USMPreset(sender, e, 1, 50, 1, 0);
        }

        private void USM_2Click(object sender, RoutedEventArgs e)
        {
            USMPreset(sender, e, 2, 100, 2, 2);
        }

        private void USM_3Click(object sender, RoutedEventArgs e)
        {
            USMPreset(sender, e, 3, 200, 3, 4);
        }

        private void USMPreset(object sender, RoutedEventArgs e, int n, double strength, double radius, double threshold)
        {
            // The batch panel's copies of these buttons add the preset as a batch step instead.
            if ((sender == bUpperBatch1) || (sender == bUpperBatch2) || (sender == bUpperBatch3))
            {
                BatchAddStep(LocalString("s_USM") + " " + n, n, 0);
                return;
            }
            DetailPreset(() =>
            {
                sUSMStr.Value = strength;
                sUSMAreaSize.Value = radius;
                sUSMThreshold.Value = threshold;
            }, USMClick, sender, e);
        }

        #endregion

        #region Sharpen

        private void SHClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.Sharpen;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                SHMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void SHGenPreview()
        {
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_SH");
                Preview_Cut(FilterGroup.Sharpen);
                Preview_BeforeFilter();
                SHMainCall();
                Preview_AfterFilter();
            }
        }

        private void SHMainCall()
        {
            SHAlpha = sSHAlpha.Value;
            SHRadius = (int)sSHRadius.Value;
            SHCoreNumber = (int)sSHCore.Value;
            SHBuildMatrix();
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_SH");
            TaskID = 22;
            RunComplexTask();
            MaskApply();
        }

        // The kernel is SHCoreNumber wide. VSharpenCore gives 8 at the centre and one negative
        // weight within SHRadius; with that weight 8 / n for the n pixels in the disc the kernel
        // sums to 0. Scaled by SHAlpha / 8 and added to the identity it moves each pixel away from
        // the mean of its disc by SHAlpha times their difference.
        private static void SHBuildMatrix()
        {
            int c = SHCoreNumber / 2, size = 2 * c + 1;
            int n = 0;
            for (int dy = -c; dy <= c; dy++)
                for (int dx = -c; dx <= c; dx++)
                    if ((dx != 0 || dy != 0) && (dx * dx + dy * dy <= SHRadius * SHRadius)) n++;
            VSharpenCore core = new VSharpenCore();
            SHSharpen = new double[size, size];
            for (int dy = -c; dy <= c; dy++)
                for (int dx = -c; dx <= c; dx++)
                {
                    double w = core.Fr(Math.Sqrt(dx * dx + dy * dy), SHRadius, 8.0 / n) * SHAlpha / 8;
                    if (dx == 0 && dy == 0) w += 1;
                    SHSharpen[dx + c, dy + c] = w;
                }
            SHSharpenMatrixSize = size;
        }

        private static void SHMultiCore(int i1, int i2)
        {
            int c = SHSharpenMatrixSize / 2;
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    int x = (i / 3) % PicWidth, y = (i / 3) / PicWidth;
                    double lum = 0;
                    for (int dy = -c; dy <= c; dy++)
                    {
                        int yy = Math.Min(Math.Max(y + dy, 0), PicHeight - 1);
                        for (int dx = -c; dx <= c; dx++)
                        {
                            double w = SHSharpen[dx + c, dy + c];
                            if (w == 0) continue;
                            int xx = Math.Min(Math.Max(x + dx, 0), PicWidth - 1);
                            lum += w * DetailLum(3 * (xx + yy * PicWidth));
                        }
                    }
                    double delta = lum - DetailLum(i);
                    PixOutput[i] = ConvertColor(Pix[i] + delta);
                    PixOutput[i + 1] = ConvertColor(Pix[i + 1] + delta);
                    PixOutput[i + 2] = ConvertColor(Pix[i + 2] + delta);
                    NF_progress += 1;
                }
            }
        }

        private void SH_1Click(object sender, RoutedEventArgs e)
        {
            SHPreset(sender, e, 1, 1, 3);
        }

        private void SH_2Click(object sender, RoutedEventArgs e)
        {
            SHPreset(sender, e, 1.5, 2, 5);
        }

        private void SH_3Click(object sender, RoutedEventArgs e)
        {
            SHPreset(sender, e, 2, 3, 7);
        }

        private void SHPreset(object sender, RoutedEventArgs e, double alpha, double radius, double core)
        {
            DetailPreset(() =>
            {
                sSHAlpha.Value = alpha;
                sSHRadius.Value = radius;
                sSHCore.Value = core;
            }, SHClick, sender, e);
        }

        #endregion

        #region Adaptive filter

        private void DenoiseClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.Denoise;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                NFMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void NFGenPreview()
        {
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_NF");
                Preview_Cut(FilterGroup.Denoise);
                Preview_BeforeFilter();
                NFMainCall();
                Preview_AfterFilter();
            }
        }

        private void NFMainCall()
        {
            NFReadParameters();
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_NF");
            TaskID = 23;
            RunComplexTask();
            MaskApply();
        }

        private void NFReadParameters()
        {
            NF_R = (int)sNFAreaSize.Value;
            NF_r0 = (int)sNFDelta.Value;
            NF_Alpha = sNFAlpha.Value / 100;
            // 3 × 3: the centre gains what the eight neighbours lose, so flat areas stay as they
            // are; at full strength a pixel moves twice its difference from the neighbours' mean.
            double s = sNFSharpen.Value / 100;
            NF_Sharpen = new double[3, 3];
            for (int k = 0; k < 3; k++)
                for (int j = 0; j < 3; j++)
                    NF_Sharpen[k, j] = -s / 4;
            NF_Sharpen[1, 1] = 1 + 2 * s;
        }

        // As in ApplySharpnessMaskMultiCore, the share of a disc whose 8-bit level lies within
        // ±NF_r0 of the disc's mean tells how uniform the area is. Uniform areas move toward the
        // disc's mean colour by NF_Alpha; the others get the NF_Sharpen matrix.
        private static void NFMultiCore(int i1, int i2)
        {
            int R = NF_R;
            int r0 = NF_r0;
            // Allocated per call, so each worker thread has its own list of levels.
            int[] levels = new int[(2 * R + 1) * (2 * R + 1)];
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    int x = (i / 3) % PicWidth, y = (i / 3) / PicWidth;
                    double sumR = 0, sumG = 0, sumB = 0, sumLevel = 0;
                    int n = 0;
                    for (int k = -R; k <= R; k++)
                        for (int j = -R; j <= R; j++)
                            if (k * k + j * j <= R * R)
                                if ((x + k >= 0) && (x + k < PicWidth) && (y + j >= 0) && (y + j < PicHeight))
                                {
                                    int position = i + 3 * k + j * 3 * PicWidth;
                                    sumR += Pix[position];
                                    sumG += Pix[position + 1];
                                    sumB += Pix[position + 2];
                                    levels[n] = (Pix[position] + Pix[position + 1] + Pix[position + 2]) / 768;
                                    sumLevel += levels[n];
                                    n++;
                                }
                    int mean = (int)Math.Round(sumLevel / n);
                    int inBand = 0;
                    for (int k = 0; k < n; k++)
                        if (Math.Abs(levels[k] - mean) <= r0) inBand++;
                    double uniform = (double)inBand / n;
                    double blur = uniform * NF_Alpha;
                    double edge = 1 - uniform;
                    for (int ch = 0; ch < 3; ch++)
                    {
                        double v = Pix[i + ch];
                        double discMean = ((ch == 0) ? sumR : (ch == 1) ? sumG : sumB) / n;
                        double sharp = 0;
                        for (int k = -1; k <= 1; k++)
                            for (int j = -1; j <= 1; j++)
                            {
                                int xx = Math.Min(Math.Max(x + k, 0), PicWidth - 1);
                                int yy = Math.Min(Math.Max(y + j, 0), PicHeight - 1);
                                sharp += NF_Sharpen[k + 1, j + 1] * Pix[3 * (xx + yy * PicWidth) + ch];
                            }
                        PixOutput[i + ch] = ConvertColor(v * (1 - blur) + discMean * blur + (sharp - v) * edge);
                    }
                    NF_progress += 1;
                }
            }
        }

        private void NF_NormalClick(object sender, RoutedEventArgs e)
        {
            NFPreset(sender, e, 3, 10, 50, 50);
        }

        private void NF_SmoothClick(object sender, RoutedEventArgs e)
        {
            NFPreset(sender, e, 3, 10, 60, 0);
        }

        private void NF_HighClick(object sender, RoutedEventArgs e)
        {
            NFPreset(sender, e, 6, 20, 100, 0);
        }

        // The sharpness bar's adaptive presets sharpen the edges only.
        private void NF_SH1Click(object sender, RoutedEventArgs e)
        {
            NFPreset(sender, e, 2, 10, 0, 50);
        }

        private void NF_SH2Click(object sender, RoutedEventArgs e)
        {
            NFPreset(sender, e, 3, 10, 0, 100);
        }

        private void NFPreset(object sender, RoutedEventArgs e, double radius, double delta, double alpha, double sharpen)
        {
            DetailPreset(() =>
            {
                sNFAreaSize.Value = radius;
                sNFDelta.Value = delta;
                sNFAlpha.Value = alpha;
                sNFSharpen.Value = sharpen;
            }, DenoiseClick, sender, e);
        }

        #endregion

        #region Wavelet presets

        private void DWT_LowClick(object sender, RoutedEventArgs e)
        {
            DWTPreset(sender, e, 300, 600, 1, 0);
        }

        private void DWT_AverangeClick(object sender, RoutedEventArgs e)
        {
            DWTPreset(sender, e, 800, 1500, 0.8, 25);
        }

        private void DWT_HighClick(object sender, RoutedEventArgs e)
        {
            DWTPreset(sender, e, 1500, 2500, 0.5, 50);
        }

        // Colour noise only: the Y channel is left as it is.
        private void DWT_ColorClick(object sender, RoutedEventArgs e)
        {
            DWTPreset(sender, e, 0, 2000, 1, 0);
        }

        private void DWTPreset(object sender, RoutedEventArgs e, double level, double level2, double low, double maskAlpha)
        {
            DetailPreset(() =>
            {
                sDWTLevel.Value = level;
                sDWTLevel2.Value = level2;
                sDWTLow.Value = low;
                sDWTMaskAlpha.Value = maskAlpha;
            }, DWTClick, sender, e);
        }

        #endregion

        #region Task queue

        // The execution panel runs a filter in the background: the window stays free while it
        // works, and the result is shown when it is done. "Test" runs the basic adjustments with
        // their current parameters, "Denoise" the adaptive filter with the panel's.
        private void QueueTestClick(object sender, RoutedEventArgs e)
        {
            QueueRun(FilterGroup.Basic, ThreadBFProc);
        }

        private void QueueDenoiseClick(object sender, RoutedEventArgs e)
        {
            if (FilterAtWork) return;
            NFReadParameters();
            QueueRun(FilterGroup.Denoise, ThreadNFProc);
        }

        private void QueueRun(FilterGroup group, Action proc)
        {
            FilterGroupCurrent = group;
            PrepareFilterExecution();
            if ((Pix == null) || FilterAtWork || AtWork) return;
            FilterAtWork = true;
            HidePreviewTooltip();
            // The output is about to be overwritten; the procedure shows it again when it is done.
            FilterGroupShown = FilterGroup.None;
            QueuedWork = state =>
            {
                proc();
                FDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
                {
                    // The procedure's ShowResult sets FilterGroupShown only after a finished run, with
                    // the group of any panel clicked meanwhile: the result is the queue's own group.
                    if (FilterGroupShown != FilterGroup.None)
                    {
                        FilterGroupCurrent = group;
                        MaskApply();
                        ShowResult(FOutputImage, PixOutput);
                        ShowOutputPic(this, new RoutedEventArgs());
                    }
                    FilterAtWork = false;
                }));
            };
            ThreadPool.QueueUserWorkItem(QueuedWork);
        }

        public static void ThreadNFProc()
        {
            if (!AtWork)
            {
                if (!AllocateOutput(PicSize)) { return; }
                TaskName = LocalString("s_NF");
                TaskID = 23;
                if (RunComplexTask())
                {
                    FDispatcher.BeginInvoke(DispatcherPriority.Normal,
                        new myShowResult(ShowResult), FOutputImage, new object[] { PixOutput });
                }
            }
        }

        #endregion
    }
}
