using System;
using System.Windows;
using System.Windows.Controls;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // HDR from one picture: its local lightness over five scales (HDRPix1..5, lightness of
        // cells of 4, 16, 64, 256 and 1024 pixels) decides how each region is exposed.
        // Method 1 blends five exposures of the picture, weighting each by how well it exposes
        // the pixel's surroundings (P1: exposure step, P2: scale).
        // Method 2 compresses the light of regions larger than about 16 to 64 pixels toward the
        // picture's mean and boosts the finer detail, in log space (P1: compression, P2: detail).
        // Method 3 scales each pixel by the ratio of the mean lightness to its surroundings'
        // (P1: strength, P2: scale).
        private static int HDRF_Method = 0;
        private static double HDRF_P1;
        private static double HDRF_P2;
        private static double HDRF_Mean;
        private static double HDRF_LogMean;
        // The slider values of each method, kept while another method is shown
        private static double[][] HDRF_Pages = HDRFDefaultPages();

        private static double[][] HDRFDefaultPages()
        {
            return new double[][] { new double[] { 50, 50 }, new double[] { 50, 30 }, new double[] { 50, 50 } };
        }

        private void HDRFreeClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.HDR;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                HDRFMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void HDRFGenPreview()
        {
            // Sliders set in code while the method is switched must not start a preview each.
            if (HDRF_SwitchinProgress) return;
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_HDRF");
                Preview_Cut(FilterGroup.HDR);
                Preview_BeforeFilter();
                HDRFMainCall();
                Preview_AfterFilter();
            }
        }

        private void HDRFShowPage(int method)
        {
            HDRF_Method = method;
            HDRF_SwitchinProgress = true;
            sHDRF_P1.Value = HDRF_Pages[method][0];
            sHDRF_P2.Value = HDRF_Pages[method][1];
            HDRF_SwitchinProgress = false;
            TextBlock[] buttons = { tbHDRF_M1, tbHDRF_M2, tbHDRF_M3 };
            for (int k = 0; k < 3; k++)
                buttons[k].FontWeight = (k == method) ? FontWeights.Bold : FontWeights.Normal;
        }

        private void HDRFSwitchMethod(int method, object sender, RoutedEventArgs e)
        {
            HDRF_Pages[HDRF_Method][0] = sHDRF_P1.Value;
            HDRF_Pages[HDRF_Method][1] = sHDRF_P2.Value;
            HDRFShowPage(method);
            GenPreview(sender, e);
        }

        private void HDRF_M1Click(object sender, RoutedEventArgs e)
        {
            HDRFSwitchMethod(0, sender, e);
        }

        private void HDRF_M2Click(object sender, RoutedEventArgs e)
        {
            HDRFSwitchMethod(1, sender, e);
        }

        private void HDRF_M3Click(object sender, RoutedEventArgs e)
        {
            HDRFSwitchMethod(2, sender, e);
        }

        private void HDRF_SetDefaultClick(object sender, RoutedEventArgs e)
        {
            HDRF_Pages = HDRFDefaultPages();
            HDRFShowPage(0);
        }

        private void HDRFMainCall()
        {
            HDRF_P1 = sHDRF_P1.Value / 100;
            HDRF_P2 = sHDRF_P2.Value / 100;
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_HDRF");
            HDRFBuildPyramid();
            double sum = 0, logSum = 0;
            foreach (ushort v in HDRPix1)
            {
                sum += v / 65535.0;
                logSum += HDRFLog(v);
            }
            HDRF_Mean = Math.Max(sum / HDRPix1.Length, 1.0 / 1024);
            HDRF_LogMean = logSum / HDRPix1.Length;
            TaskID = 54;
            RunComplexTask();
            MaskApply();
        }

        private static double HDRFLog(double v)
        {
            return Math.Log((v + 64) / 65536, 2);
        }

        /// <summary>
        /// Fills HDRPix1..5 with the mean lightness of cells of 4, 16, 64, 256 and 1024 pixels.
        /// The grid of the largest cells is centred on the picture; an anchor is how many pixels a
        /// copy's grid starts before the picture's left or top edge. Every cell of a copy is made
        /// of 4 x 4 cells of the copy before it, so one pass over the picture fills them all.
        /// </summary>
        private static void HDRFBuildPyramid()
        {
            HDR_W = PicWidth;
            HDR_H = PicHeight;
            int[] s = { 4, 16, 64, 256, 1024 };
            int[] ax = new int[5], ay = new int[5], w = new int[5], h = new int[5];
            double[][] sum = new double[5][];
            int[][] count = new int[5][];
            int ax5 = ((HDR_W + 1023) / 1024 * 1024 - HDR_W) / 2;
            int ay5 = ((HDR_H + 1023) / 1024 * 1024 - HDR_H) / 2;
            for (int k = 0; k < 5; k++)
            {
                ax[k] = ax5 % s[k];
                ay[k] = ay5 % s[k];
                w[k] = (HDR_W + ax[k] + s[k] - 1) / s[k];
                h[k] = (HDR_H + ay[k] + s[k] - 1) / s[k];
                sum[k] = new double[w[k] * h[k]];
                count[k] = new int[w[k] * h[k]];
            }
            for (int y = 0; y < HDR_H; y++)
            {
                int row = (y + ay[0]) / 4 * w[0];
                for (int x = 0; x < HDR_W; x++)
                {
                    int i = 3 * (y * HDR_W + x);
                    int cell = row + (x + ax[0]) / 4;
                    sum[0][cell] += 0.299 * Pix[i] + 0.587 * Pix[i + 1] + 0.114 * Pix[i + 2];
                    count[0][cell]++;
                }
            }
            for (int k = 1; k < 5; k++)
            {
                // The finer grid starts jx, jy of its cells earlier than the coarser one.
                int jx = (ax[k] - ax[k - 1]) / s[k - 1], jy = (ay[k] - ay[k - 1]) / s[k - 1];
                for (int cy = 0; cy < h[k - 1]; cy++)
                    for (int cx = 0; cx < w[k - 1]; cx++)
                    {
                        int c = cy * w[k - 1] + cx;
                        int parent = (cy + jy) / 4 * w[k] + (cx + jx) / 4;
                        sum[k][parent] += sum[k - 1][c];
                        count[k][parent] += count[k - 1][c];
                    }
            }
            ushort[][] copies = new ushort[5][];
            for (int k = 0; k < 5; k++)
            {
                copies[k] = new ushort[w[k] * h[k]];
                for (int c = 0; c < copies[k].Length; c++) copies[k][c] = ConvertColor(sum[k][c] / count[k][c]);
            }
            HDRPix1 = copies[0]; HDR_Pix1_Width = w[0]; HDR_Pix1_Height = h[0]; HDR_Pix1AnchorX = ax[0]; HDR_Pix1AnchorY = ay[0];
            HDRPix2 = copies[1]; HDR_Pix2_Width = w[1]; HDR_Pix2_Height = h[1]; HDR_Pix2AnchorX = ax[1]; HDR_Pix2AnchorY = ay[1];
            HDRPix3 = copies[2]; HDR_Pix3_Width = w[2]; HDR_Pix3_Height = h[2]; HDR_Pix3AnchorX = ax[2]; HDR_Pix3AnchorY = ay[2];
            HDRPix4 = copies[3]; HDR_Pix4_Width = w[3]; HDR_Pix4_Height = h[3]; HDR_Pix4AnchorX = ax[3]; HDR_Pix4AnchorY = ay[3];
            HDRPix5 = copies[4]; HDR_Pix5_Width = w[4]; HDR_Pix5_Height = h[4]; HDR_Pix5AnchorX = ax[4]; HDR_Pix5AnchorY = ay[4];
        }

        /// <summary>
        /// Lightness (0..1) of a copy at picture pixel (x, y), bilinear between the centres of its
        /// cells of size s.
        /// </summary>
        private static double HDRFSample(ushort[] copy, int w, int h, int ax, int ay, int s, int x, int y)
        {
            double u = (x + ax + 0.5) / s - 0.5, v = (y + ay + 0.5) / s - 0.5;
            u = Math.Min(Math.Max(u, 0), w - 1);
            v = Math.Min(Math.Max(v, 0), h - 1);
            int u0 = (int)u, v0 = (int)v;
            int u1 = Math.Min(u0 + 1, w - 1), v1 = Math.Min(v0 + 1, h - 1);
            double fu = u - u0, fv = v - v0;
            double top = copy[v0 * w + u0] * (1 - fu) + copy[v0 * w + u1] * fu;
            double bottom = copy[v1 * w + u0] * (1 - fu) + copy[v1 * w + u1] * fu;
            return (top * (1 - fv) + bottom * fv) / 65535;
        }

        private static void HDRFMultiCore(int i1, int i2)
        {
            ushort[][] copies = { HDRPix1, HDRPix2, HDRPix3, HDRPix4, HDRPix5 };
            int[] cw = { HDR_Pix1_Width, HDR_Pix2_Width, HDR_Pix3_Width, HDR_Pix4_Width, HDR_Pix5_Width };
            int[] ch = { HDR_Pix1_Height, HDR_Pix2_Height, HDR_Pix3_Height, HDR_Pix4_Height, HDR_Pix5_Height };
            int[] cax = { HDR_Pix1AnchorX, HDR_Pix2AnchorX, HDR_Pix3AnchorX, HDR_Pix4AnchorX, HDR_Pix5AnchorX };
            int[] cay = { HDR_Pix1AnchorY, HDR_Pix2AnchorY, HDR_Pix3AnchorY, HDR_Pix4AnchorY, HDR_Pix5AnchorY };
            int[] s = { 4, 16, 64, 256, 1024 };
            // P2 picks the scale of the surroundings for methods 1 and 3, between two copies.
            double scale = HDRF_P2 * 4;
            int k0 = Math.Min((int)scale, 3);
            double f = scale - k0;
            // Method 1: five exposures, step 0.5 to 2 EV
            double step = 0.5 + 1.5 * HDRF_P1;
            double[] exposure = new double[5];
            for (int j = 0; j < 5; j++) exposure[j] = Math.Pow(2, (j - 2) * step);
            double strength = 4 * HDRF_P1;
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    int x = i / 3 % HDR_W, y = i / 3 / HDR_W;
                    double R = Pix[i];
                    double G = Pix[i + 1];
                    double B = Pix[i + 2];
                    double gain = 1;
                    if (HDRF_Method == 1)
                    {
                        double l = HDRFLog(0.299 * R + 0.587 * G + 0.114 * B);
                        double lBase = 0;
                        for (int k = 1; k < 3; k++)
                            lBase += HDRFLog(65535 * HDRFSample(copies[k], cw[k], ch[k], cax[k], cay[k], s[k], x, y)) / 2;
                        double lOut = HDRF_LogMean + (lBase - HDRF_LogMean) * (1 - 0.8 * HDRF_P1) + (l - lBase) * (1 + 2 * HDRF_P2);
                        gain = Math.Pow(2, lOut - l);
                    }
                    else
                    {
                        double m = HDRFSample(copies[k0], cw[k0], ch[k0], cax[k0], cay[k0], s[k0], x, y) * (1 - f)
                            + HDRFSample(copies[k0 + 1], cw[k0 + 1], ch[k0 + 1], cax[k0 + 1], cay[k0 + 1], s[k0 + 1], x, y) * f;
                        if (HDRF_Method == 0)
                        {
                            // Each exposure is clipped as a camera would clip it; its weight is
                            // highest where it brings the surroundings to middle grey.
                            double ws = 0, r = 0, g = 0, b = 0;
                            for (int j = 0; j < 5; j++)
                            {
                                double d = Math.Min(1, m * exposure[j]) - 0.5;
                                double w = Math.Exp(-d * d / 0.08);
                                ws += w;
                                r += w * Math.Min(65535, R * exposure[j]);
                                g += w * Math.Min(65535, G * exposure[j]);
                                b += w * Math.Min(65535, B * exposure[j]);
                            }
                            R = r / ws;
                            G = g / ws;
                            B = b / ws;
                        }
                        else gain = (1 + strength) / (1 + strength * m / HDRF_Mean);
                    }
                    gain = Math.Min(Math.Max(gain, 1.0 / 16), 16);
                    PixOutput[i] = ConvertColor(R * gain);
                    PixOutput[i + 1] = ConvertColor(G * gain);
                    PixOutput[i + 2] = ConvertColor(B * gain);
                    NF_progress += 1;
                }
            }
        }
    }
}
