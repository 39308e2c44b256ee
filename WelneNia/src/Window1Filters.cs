/*
 * Implements the Mix2Points, wavelet, sharpness-mask, basic-adjustment and auto-colour filters of
 * the main window. The click handlers and preview generators follow one pattern: set the filter
 * group, check Pix and FilterAtWork, run a MainCall, then show the output; previews wrap the same
 * MainCall in Preview_BeforeFilter and Preview_AfterFilter. The M2P, BF and AC MainCalls copy
 * control values into static fields, allocate PixOutput, set TaskName and TaskID and call
 * RunComplexTask, and every MainCall ends with MaskApply when it succeeds. The static MultiCore
 * workers read those fields and process an index range of Pix, which holds three interleaved
 * channels per pixel. The wavelet filter instead queues four thread-pool work items per channel
 * and polls them from the UI thread.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;

using FlickrNet;
using Google.GData.Photos;
using Google.GData.Extensions.MediaRss;
using Google.GData.Client;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // FILTERS

        // Mix2Points

        private void M2PMainCall(double[] presetMatrix)
        {
            // ok collects the outcome of each check and solve; any failure goes through
            // M2PWrongInput and returns before output is allocated, so no task runs.
            bool ok = true;
            // With no preset, the 3x3 matrix is derived from two colour pairs: each Before colour
            // should map onto its After colour.
            if (presetMatrix == null)
            {
                double r0, g0, b0, r1, g1, b1, r2, g2, b2, r3, g3, b3;
                r0 = (bM2PColor1Before.Background as SolidColorBrush).Color.R;
                g0 = (bM2PColor1Before.Background as SolidColorBrush).Color.G;
                b0 = (bM2PColor1Before.Background as SolidColorBrush).Color.B;
                r1 = (bM2PColor1After.Background as SolidColorBrush).Color.R;
                g1 = (bM2PColor1After.Background as SolidColorBrush).Color.G;
                b1 = (bM2PColor1After.Background as SolidColorBrush).Color.B;
                r2 = (bM2PColor2Before.Background as SolidColorBrush).Color.R;
                g2 = (bM2PColor2Before.Background as SolidColorBrush).Color.G;
                b2 = (bM2PColor2Before.Background as SolidColorBrush).Color.B;
                r3 = (bM2PColor2After.Background as SolidColorBrush).Color.R;
                g3 = (bM2PColor2After.Background as SolidColorBrush).Color.G;
                b3 = (bM2PColor2After.Background as SolidColorBrush).Color.B;
                // A black target has a channel sum of zero and would make k divide by zero.
                if (r1 + g1 + b1 == 0) { ok = false; }
                if (!ok) { M2PWrongInput(); return; }
                // Rescales the target to the source's channel sum, so the mapping keeps
                // brightness. Example: source (100,50,50) sums to 200, target (20,40,40) sums to
                // 100, so k = 2 and the target becomes (40,80,80).
                double k = (r0 + g0 + b0) / (r1 + g1 + b1);
                r1 *= k;
                g1 *= k;
                b1 *= k;
                if (r3 + g3 + b3 == 0) { ok = false; }
                if (!ok) { M2PWrongInput(); return; }
                k = (r2 + g2 + b2) / (r3 + g3 + b3);
                r3 *= k;
                g3 *= k;
                b3 *= k;   //Resulting color is ok!
                double x1, y1, x2, y2, x3, y3;
                x1 = 0; x2 = 0; x3 = 0; y1 = 0; y2 = 0; y3 = 0;
                // Red row: out = r + x1(r-g) + x2(r-b). Requiring out - r to equal r1 - r0 for the
                // first pair and r3 - r2 for the second gives two linear equations in x1 and x2.
                ok = viMath.Solve2PointSystemSlow(
                    r0 - g0, r0 - b0, r2 - g2, r2 - b2, r1 - r0, r3 - r2,
                    ref x1, ref x2);
                if (!ok) { M2PWrongInput(); return; }
                // Green row in the same form: out = g + y1(g-r) + y2(g-b), solved for both colour
                // pairs.
                ok = viMath.Solve2PointSystemSlow(
                    g0 - r0, g0 - b0, g2 - r2, g2 - b2, g1 - g0, g3 - g2,
                    ref y1, ref y2);
                if (!ok) { M2PWrongInput(); return; }
                // Blue row: out = b + x3(b-r) + y3(b-g); x3 and y3 are reused only as names for
                // the blue unknowns.
                ok = viMath.Solve2PointSystemSlow(
                    b0 - r0, b0 - g0, b2 - r2, b2 - g2, b1 - b0, b3 - b2,
                    ref x3, ref y3);
                if (!ok) { M2PWrongInput(); return; }
                // These assignments expand the three row formulas into matrix entries. Each row
                // sums to 1, so any grey pixel (equal channels) comes out unchanged.
                M2P_R1 = 1 + x1 + x2; M2P_R2 = -x1; M2P_R3 = -x2;
                M2P_G1 = -y1; M2P_G2 = 1 + y1 + y2; M2P_G3 = -y2;
                M2P_B1 = -x3; M2P_B2 = -y3; M2P_B3 = 1 + x3 + y3;
            }
            else
            {
                // A preset is read row by row: entries 0-2 form the first output channel, 3-5 the
                // second and 6-8 the third.
                M2P_R1 = presetMatrix[0];
                M2P_R2 = presetMatrix[1];
                M2P_R3 = presetMatrix[2];
                M2P_G1 = presetMatrix[3];
                M2P_G2 = presetMatrix[4];
                M2P_G3 = presetMatrix[5];
                M2P_B1 = presetMatrix[6];
                M2P_B2 = presetMatrix[7];
                M2P_B3 = presetMatrix[8];
            }
            // TaskID 9 selects this filter's work inside RunComplexTask; it is reached only with a
            // finished matrix.
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_M2P");
            TaskID = 9;
            RunComplexTask();
            MaskApply();
        }

        /// <summary>
        /// Reached from every failed check in M2PMainCall: a zero-sum target or a system the solver
        /// rejects.
        /// </summary>
        private void M2PWrongInput()
        {
            // A preview (Preview_FullPix holds the picture meanwhile) just shows no result.
            if (Preview_FullPix != null) return;
            MessageBox.Show("Wrong colors selected as input.");
        }

        /// <summary>
        /// Each output channel is the dot product of the pixel with one matrix row. Only indices
        /// divisible by 3 start a pixel, so every pixel is handled by the range that holds its
        /// first index, even when i1 or i2 splits a pixel.
        /// </summary>
        private static void M2PMultiCore(int i1, int i2)
        {
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    double r0 = Pix[i];
                    double g0 = Pix[i + 1];
                    double b0 = Pix[i + 2];
                    PixOutput[i] = ConvertColor(r0 * M2P_R1 + g0 * M2P_R2 + b0 * M2P_R3);
                    PixOutput[i + 1] = ConvertColor(r0 * M2P_G1 + g0 * M2P_G2 + b0 * M2P_G3);
                    PixOutput[i + 2] = ConvertColor(r0 * M2P_B1 + g0 * M2P_B2 + b0 * M2P_B3);
                }
            }
        }

        // Discrete wavelet transform

        private void DWTClick(object sender, RoutedEventArgs e)
        {
            // FilterAtWork stops a second run from starting while this one pumps events, and it is
            // cleared only after the result is shown.
            FilterGroupCurrent = FilterGroup.SoundAndVision;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                DWTMainCall();
                ShowResult(OutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void DWTGenPreview()
        {
            if ((Pix != null) && (!FilterAtWork))
            {
                PreviewSize = 200;
                Preview_LastFilterName = LocalString("s_DWT");
                Preview_Cut(FilterGroup.SoundAndVision);
                Preview_BeforeFilter();
                // Runs the same full computation as the click, on the data that
                // Preview_BeforeFilter prepares.
                DWTMainCall();
                Preview_AfterFilter();
            }
        }

        private void DWTMainCall()
        {
            // The start time feeds the elapsed-time text shown in every status update.
            DateTime DWT_Start = DateTime.Now;
            ShowStatus(LocalString("s_DWT") + PrintTimeSpan(DWT_Start, false), 0, false);
            App.DoEvents();
            // The old output is dropped and collected before two more float arrays the size of the
            // picture are requested.
            PixOutput = null;
            GC.Collect();
            try
            {
                YUV = new float[PicSize];
                YUVResult = new float[PicSize];
            }
            catch
            {
                // On failure the method returns with PixOutput already set to null.
                MessageBox.Show("DWT Memory allocation fault.");
                return;
            }
            // YUVResult starts at zero because the four shifted tile grids each add a quarter of
            // their result into it. A channel whose threshold is zero is skipped and copied as it is.
            for (int i = 0; i < YUVResult.Length; i++) YUVResult[i] = 0;
            for (int i = 0; i < PicSize; i += 3)
            {
                // Reversible transform: Y = (c0 + 2c1 + c2)/4, D0 = c0 - c1, D2 = c2 - c1.
                // Example: (100,200,60) gives Y = 140, D0 = -100, D2 = -140.
                YUV[i] = (float)((Pix[i] + 2.0 * Pix[i + 1] + Pix[i + 2]) / 4.0);
                YUV[i + 1] = Pix[i] - Pix[i + 1];
                YUV[i + 2] = Pix[i + 2] - Pix[i + 1];
            }
            // Four 128x128 tile buffers, one per shifted grid, so the four concurrent work items
            // never share a tile. The size equals (2^N2)^2 and must grow if N2 is raised.
            DWT00 = new float[16384];
            DWT10 = new float[16384];
            DWT01 = new float[16384];
            DWT11 = new float[16384];
            int N2 = 7;
            VDWT.N2 = N2;
            VFilter.Progress = 0;
            VFilter.ProgressMax = 0;
            // ProgressMax is an estimate summed over the decomposition levels down to VDWT.minN2,
            // scaled by the number of 100-pixel tiles. It is used only for the percentage, and
            // Math.Max later keeps the division safe when it stays zero on images under 100
            // pixels.
            for (int i = 0; i < N2 - VDWT.minN2; i++)
                VFilter.ProgressMax += 48 * (int)Math.Pow(2, N2 - i) * (PicHeight / 100) * (PicWidth / 100);
            // The Y channel uses sDWTLevel; both difference channels switch to sDWTLevel2.
            VDWT.Threshold = sDWTLevel.Value;
            VDWT.LowFrecs = sDWTLow.Value;
            for (int j = 0; j < 3; j++)
            {
                if (j == 1) VDWT.Threshold = sDWTLevel2.Value;
                if (j == 2) VDWT.Threshold = sDWTLevel2.Value;
                if (VDWT.Threshold != 0)
                {
                    // The counter starts at 4 before anything is queued, and each work item
                    // decrements it atomically. The UI thread polls every 50 ms, posting status
                    // and pumping events until all four grids finish for this channel.
                    VFilter.Completed = 4;
                    ManualResetEvent doneEvent = new ManualResetEvent(false);
                    WaitCallback Task = state =>
                    {
                        DWTShift(state as int[]);
                        Interlocked.Decrement(ref VFilter.Completed);
                    };
                    // Each work item gets {grid, channel}; the grid picks the tile shift and
                    // buffer in DWTShift.
                    ThreadPool.QueueUserWorkItem(Task, new int[] { 0, j });
                    ThreadPool.QueueUserWorkItem(Task, new int[] { 1, j });
                    ThreadPool.QueueUserWorkItem(Task, new int[] { 2, j });
                    ThreadPool.QueueUserWorkItem(Task, new int[] { 3, j });
                    while (VFilter.Completed != 0)
                    {
                        FDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                            new myShowStatus(ShowStatus),
                            LocalString("s_DWT") + PrintTimeSpan(DWT_Start, false), (int)(100.0 * VFilter.Progress / Math.Max(VFilter.ProgressMax, 1)), false);
                        App.DoEvents();
                        Thread.Sleep(50);
                    }
                }
                else for (int i = j; i < PicSize; i += 3) YUVResult[i] = YUV[i];
            }
            // The working buffers are released before AllocateOutput, which lowers the peak memory
            // use.
            YUV = null;
            DWT00 = null;
            DWT01 = null;
            DWT10 = null;
            DWT11 = null;
            if (!AllocateOutput(PicSize)) { YUVResult = null; return; }
            for (int i = 0; i < PicSize; i += 3)
            {
                // Exact inverse of the forward transform: c1 = Y - (D0 + D2)/4, then c0 = D0 + c1
                // and c2 = D2 + c1. With the example above, 140 - (-240)/4 gives 200 back.
                double dif = YUVResult[i] - (YUVResult[i + 1] + YUVResult[i + 2]) / 4.0;
                PixOutput[i + 1] = ConvertColor(dif);
                PixOutput[i] = ConvertColor(YUVResult[i + 1] + dif);
                PixOutput[i + 2] = ConvertColor(YUVResult[i + 2] + dif);
            }
            YUVResult = null;
            GC.Collect();
            // The optional mask stage reads NF_R (radius), NF_r0 (level band) and DWT_MaskAlpha (a
            // 0-1 fraction of the percent slider), which are the fields
            // ApplySharpnessMaskMultiCore uses.
            if (sDWTMaskAlpha.Value != 0)
            {
                NF_R = (int)sNFAreaSize.Value;
                NF_r0 = (int)sNFDelta.Value;
                DWT_MaskAlpha = sDWTMaskAlpha.Value / 100;
                TaskName = "DWT: " + LocalString("s_Mask");
                TaskID = 31;
                RunComplexTask();
            }
            ShowStatus(LocalString("s_DWT") + PrintTimeSpan(DWT_Start, true), 100, true);
            MaskApply();
        }

        /// <summary>
        /// Tiles are 128 pixels wide but step every 100 and start 14 pixels early, so neighbouring
        /// tiles overlap by 28. Grid 1 shifts x by 63, grid 2 shifts y and grid 3 shifts both.
        /// Shifted grids start one tile earlier (index -1) so they still cover the left and top
        /// edges.
        /// </summary>
        private static void DWTShift(int[] Params)
        {
            int grid = Params[0];
            int channel = Params[1];
            int Ishift, Jshift;
            if ((grid == 1) || (grid == 3)) Ishift = 63; else Ishift = 0;
            if ((grid == 2) || (grid == 3)) Jshift = 63; else Jshift = 0;
            float[] Square = DWT00;
            if (grid == 1) Square = DWT10;
            if (grid == 2) Square = DWT01;
            if (grid == 3) Square = DWT11;
            int iStart = 0; int jStart = 0;
            if (Ishift == 0) iStart = 0; else iStart = -1;
            if (Jshift == 0) jStart = 0; else jStart = -1;
            int tileSize = (int)Math.Pow(2, VDWT.N2);
            for (int Isq = iStart; Isq * 100 < PicWidth; Isq++)
                for (int Jsq = jStart; Jsq * 100 < PicHeight; Jsq++)
                {
                    int sqX = Isq * 100 - 14 + Ishift;
                    int sqY = Jsq * 100 - 14 + Jshift;
                    for (int isq = 0; isq < tileSize; isq++)
                        for (int jsq = 0; jsq < tileSize; jsq++)
                        {
                            int shX = isq + sqX, shY = jsq + sqY;
                            // Coordinates outside the picture are mirrored: -1 becomes 1, and with
                            // a width of 500, x = 500 becomes 499 and 501 becomes 498. A position
                            // still outside after one reflection fails the check below, and that
                            // buffer cell keeps its earlier content.
                            if (shX < 0) shX = -shX;
                            if (shY < 0) shY = -shY;
                            if (shX >= PicWidth) shX = shX - 2 * (shX - PicWidth) - 1;
                            if (shY >= PicHeight) shY = shY - 2 * (shY - PicHeight) - 1;
                            int position = isq + jsq * tileSize;
                            // Interleaved index: (x + y * PicWidth) * 3 + channel.
                            int picturePosition = (shX) * 3 + shY * PicWidth * 3;
                            picturePosition += channel;
                            if ((picturePosition >= 0) && (picturePosition < PicSize))
                                Square[position] = YUV[picturePosition];
                        }
                    VDWT.PerformDWT(Square);
                    double coef;
                    for (int i = 0; i < tileSize; i++)
                        for (int k = 0; k < tileSize; k++)
                        {
                            // Only tile cells that land inside the picture are written back; the
                            // mirrored padding is dropped.
                            if ((i + sqX >= 0) && (k + sqY >= 0) && (i + sqX < PicWidth) && (k + sqY < PicHeight))
                            {
                                coef = 1;
                                // Linear ramps across the 28-pixel overlap make neighbouring tiles
                                // sum to 1. Example: for picture x = 86 + t, the first tile (sqX =
                                // -14) has i = 100 + t with weight (28 - t)/28, and the next tile
                                // has i = t with weight t/28. The first tile of a row or column
                                // and the last one are not faded at the outer edge.
                                if (Isq > iStart)
                                    if (i < 28) coef *= (i / 28.0);
                                if ((Isq + 1) * 100 < PicWidth)
                                    if (i >= 100) coef *= (128.0 - i) / 28;
                                if (Jsq > jStart)
                                    if (k < 28) coef *= (k / 28.0);
                                if ((Jsq + 1) * 100 < PicHeight)
                                    if (k > 100) coef *= (128.0 - k) / 28;
                                // The four grids add into the same array at once, and += is not
                                // atomic, so every add runs under the lock. The division by 4
                                // averages the four grids.
                                lock (YUVResult)
                                {
                                    YUVResult[(i + sqX) * 3 + (k + sqY) * PicWidth * 3 + channel] +=
                                        (float)(coef * Square[i + k * tileSize] / 4);
                                }
                            }
                        }
                }
        }

        // Apply sharp outlines mask

        private static void ApplySharpnessMaskMultiCore(int i1, int i2)
        {
            // For each pixel, a 256-bin histogram of mean channel levels is built from Pix inside
            // a circle of radius NF_R. The share of neighbours within NF_r0 levels of the local
            // mean is measured, and (1 - share) * DWT_MaskAlpha of the original pixel is blended
            // back into PixOutput. Uniform areas keep the filtered result, and mixed areas regain
            // more of the original.
            int i;
            int R = NF_R;
            int r0 = NF_r0;
            // Allocated once per range and cleared for every pixel.
            double[] Hysto = new double[256];
            for (i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    for (int j = 0; j < Hysto.Length; j++) { Hysto[j] = 0; }
                    double current_level = 0, norm = 0;
                    int n = 0;
                    int x = (i / 3) % PicWidth, y = (i / 3) / PicWidth;
                    for (int k = -R; k <= R; k++)
                        for (int j = -R; j <= R; j++)
                            if (k * k + j * j <= R * R)
                                if ((x + k >= 0) && (x + k < PicWidth))
                                    if ((y + j >= 0) && (y + j < PicHeight))
                                    {
                                        int position = i + 3 * k + j * 3 * PicWidth;
                                        if (position < 0) position = 0;
                                        if (position > PicSize - 3) position = PicSize - 3;
                                        // Dividing by 256 turns the level into a histogram bin
                                        // index.
                                        double B = Pix[position] / 256;
                                        double G = Pix[position + 1] / 256;
                                        double R_value = Pix[position + 2] / 256;
                                        double lvl = (B + G + R_value) / 3;
                                        Hysto[(int)lvl]++;
                                        current_level += lvl;
                                        n++;
                                    }
                    // n is at least 1 because the centre pixel (k = j = 0) is always in bounds, so
                    // the division is defined.
                    int current_int_level = (int)(Math.Round(current_level / n));
                    for (int j = -r0; j <= r0; j++)
                        if (j + current_int_level >= 0)
                            if (j + current_int_level < 256)
                                norm += Hysto[j + current_int_level];
                    // Example: 70 of 100 neighbours fall inside the band, so norm = 0.7; with
                    // alpha 0.5 the original gets weight 0.3 * 0.5 = 0.15.
                    norm /= n;
                    norm = (1 - norm) * DWT_MaskAlpha;
                    double new_B = PixOutput[i] * (1 - norm) + Pix[i] * norm;
                    double new_G = PixOutput[i + 1] * (1 - norm) + Pix[i + 1] * norm;
                    double new_R = PixOutput[i + 2] * (1 - norm) + Pix[i + 2] * norm;
                    PixOutput[i] = ConvertColor(new_B);
                    PixOutput[i + 1] = ConvertColor(new_G);
                    PixOutput[i + 2] = ConvertColor(new_R);
                    NF_progress += 1;
                }
            }
        }

        // Basic adjustments

        private void BFClick(object sender, RoutedEventArgs e)
        {
            // Same guarded pattern as the wavelet click, but the result goes to FOutputImage.
            FilterGroupCurrent = FilterGroup.Basic;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                BFMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void BFGenPreview()
        {
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_BF");
                Preview_Cut(FilterGroup.Basic);
                Preview_BeforeFilter();
                BFMainCall();
                Preview_AfterFilter();
            }
        }

        private void BFMainCall()
        {
            // Slider mappings: exposure 5 gives a factor of 1.5. Temperature adds 10 K per step,
            // because 1000 / 100 is integer 10, so -50 gives 6000 K and 0 keeps the neutral 6500
            // that BFMultiCore skips. Channel gains are 1 + v/30. Saturation and vibrance use
            // sqrt(v) - 1, so 1 is neutral and 4 gives +1. Negative is a 0-1 fraction.
            BFExposition = 1 + sBFExposition.Value / 10;
            BFTemperature = 6500 + 1000 / 100 * sBFTemperature.Value;
            BFLight = sBFLight.Value / 10;
            BFBlacks = sBFBlacks.Value / 10;
            BFContrast = sBFContrast.Value / 10;
            BF_R = 1 + sBF_R.Value / 30;
            BF_G = 1 + sBF_G.Value / 30;
            BF_B = 1 + sBF_B.Value / 30;
            BF_Saturation = Math.Sqrt(sBFSaturation.Value) - 1;
            BF_Vibrance = Math.Sqrt(sBFVibrance.Value) - 1;
            BF_Hue = sBFHue.Value;
            BF_Gamma = sBFGamma.Value;
            BF_Negative = sBFNegative.Value / 100;
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_BF");
            TaskID = 4;
            RunComplexTask();
            MaskApply();
        }

        /// <summary>
        /// Reuses the BF fields already set and does not read the sliders. It returns at once while
        /// AtWork is set and shows the result through FDispatcher only when RunComplexTask reports
        /// success.
        /// </summary>
        public static void ThreadBFProc()
        {
            if (!AtWork)
            {
                if (!AllocateOutput(PicSize)) { return; }
                TaskName = "Basic adjustments...";
                TaskID = 4;
                if (RunComplexTask())
                {
                    FDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                        new myShowResult(ShowResult), FOutputImage, new object[] { PixOutput });
                    App.DoEvents();
                }
            }
        }

        private static void BFMultiCore(int i1, int i2)
        {
            double GrayColor = 32768;
            // Contrast pivots around HystoAverage scaled by 65536; the 32768 value is always
            // replaced.
            GrayColor = HystoAverage * 256 * 256;
            // BFContrast 1 (slider 10) gives k = 1.1, so a value 1000 above the pivot moves to
            // 1100 above it.
            double k = 1 + BFContrast / 10;
            double[,] adaptation = null, adaptedToXYZ = null, whiteBalance = null;
            // The white-balance matrix is built only for a non-neutral temperature. Otherwise
            // whiteBalance stays null, and the pixel loop uses it only under the same condition.
            if (BFTemperature != 6500)
            {
                double myx, myy;
                // Temperature is turned into chromaticity, then into XYZ with Y = 1, then into a
                // Bradford adaptation to D65. This is combined into one matrix that takes sRGB to
                // XYZ, adapts it and returns to sRGB, so the pixel loop needs one 3x3 product.
                viColor.TempToxy(BFTemperature, out myx, out myy);
                double[] myxyY = new double[] { myx, myy, 1 };
                double[] myXYZ;
                viColor.xyYToXYZ(myxyY, out myXYZ);
                adaptation = viColor.PrepareBradfordMatrix(myXYZ, viColor.D65);
                adaptedToXYZ = viColor.MultMatrix(adaptation, viColor.sRGBtoXYZmatrix);
                whiteBalance = viColor.MultMatrix(viColor.XYZtosRGBmatrix, adaptedToXYZ);
            }
            double R = 0, G = 0, B = 0, HUE = 0, L = 0, S = 0, r = 0, g = 0, b = 0;
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    // Per-pixel order: gamma, contrast, hue/saturation/negative, white balance,
                    // then exposure and channel gains, so the gains act on the white-balanced
                    // values.
                    R = Pix[i];
                    G = Pix[i + 1];
                    B = Pix[i + 2];
                    if (BF_Gamma != 1)
                    {
                        R = (1.055 * Math.Pow(R / 65535, BF_Gamma) - 0.055) * 65535;
                        G = (1.055 * Math.Pow(G / 65535, BF_Gamma) - 0.055) * 65535;
                        B = (1.055 * Math.Pow(B / 65535, BF_Gamma) - 0.055) * 65535;
                    }
                    if (BFContrast != 0)
                    {
                        R = (R - GrayColor) * k + GrayColor;
                        G = (G - GrayColor) * k + GrayColor;
                        B = (B - GrayColor) * k + GrayColor;
                    }
                    if ((BF_Hue != 0) || (BF_Saturation != 0) || (BF_Vibrance != 0) || (BF_Negative != 0))
                    {
                        // Values are clamped to 0-65535 before the HSL conversion, because
                        // contrast can push them out of that range.
                        if (R < 0) R = 0;
                        if (G < 0) G = 0;
                        if (B < 0) B = 0;
                        if (R >= 65536) R = 65535;
                        if (G >= 65536) G = 65535;
                        if (B >= 65536) B = 65535;
                        viColor.RGBtoHSL(R / 256 / 256, G / 256 / 256, B / 256 / 256, ref HUE, ref S, ref L);
                        HUE += BF_Hue;
                        if (HUE > 360) HUE -= 360;
                        // Vibrance boosts weak colours more. With v = 0.5, S = 0.2 is multiplied
                        // by 1.4 to give 0.28, while S = 0.8 is multiplied by only 1.1.
                        S *= 1 + (1 - S) * BF_Vibrance;
                        S *= 1 + BF_Saturation;
                        if (BF_Negative != 0)
                        {
                            // For a partial negative, saturation is scaled by L/0.5 below mid-grey
                            // and (1 - L)/0.5 above it; L = 0.25 halves S. L of 0 or 1 is skipped
                            // because m would divide by zero.
                            if ((BF_Negative != 1) && (L != 0) && (L != 1))
                            {
                                double m;
                                if (L < 0.5) m = 0.5 / L; else m = 0.5 / (1 - L);
                                S /= m;
                            }
                            // Lightness moves toward its inverse: a fraction of 1 turns L into 1 -
                            // L.
                            L = L * (1 - BF_Negative) + (1 - L) * BF_Negative;
                        }
                        viColor.HSLtoRGB(HUE, S, L, ref R, ref G, ref B);
                        // The HSL result is scaled back by 65535 to the range of Pix.
                        R *= 65535;
                        G *= 65535;
                        B *= 65535;
                    }
                    if (BFTemperature != 6500)
                    {
                        // The matrix is indexed [input channel, output channel].
                        r = whiteBalance[0, 0] * R + whiteBalance[1, 0] * G + whiteBalance[2, 0] * B;
                        g = whiteBalance[0, 1] * R + whiteBalance[1, 1] * G + whiteBalance[2, 1] * B;
                        b = whiteBalance[0, 2] * R + whiteBalance[1, 2] * G + whiteBalance[2, 2] * B;
                        R = r;
                        G = g;
                        B = b;
                    }
                    R = R * BFExposition * BF_R;
                    G = G * BFExposition * BF_G;
                    B = B * BFExposition * BF_B;
                    PixOutput[i] = ConvertColor(R);
                    PixOutput[i + 1] = ConvertColor(G);
                    PixOutput[i + 2] = ConvertColor(B);
                    NF_progress += 1;
                }
            }
        }

        // Auto color

        private void ACClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.AutoColor;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                ACMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void ACGenPreview()
        {
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_AC");
                Preview_Cut(FilterGroup.AutoColor);
                Preview_BeforeFilter();
                ACMainCall();
                Preview_AfterFilter();
            }
        }

        private void ACRefreshGradient()
        {
            // Shows the two chosen auto-colour ends as a horizontal gradient, beside a
            // black-to-white strip.
            ACGradientRect.Fill = viColor.CreateHorBrush((bACColor1.Background as SolidColorBrush).Color, (bACColor2.Background as SolidColorBrush).Color);
            ACBWRect.Fill = viColor.CreateBlackToWhiteBrush();
        }

        private void ACMainCall()
        {
            // The percent sliders become 0-1 blend fractions. The colour components are divided by
            // 256, like the pixel levels that ACMultiCore divides by 65536.
            AC_Amount = sACAmount.Value / 100;
            AC_Saturation = sACSaturation.Value / 100;
            AC_Lightness = sACLightness.Value / 100;
            AC_VerticalGradient = (bool)cbACVerticalGradient.IsChecked;
            double color1R = (bACColor1.Background as SolidColorBrush).Color.R;
            double color1G = (bACColor1.Background as SolidColorBrush).Color.G;
            double color1B = (bACColor1.Background as SolidColorBrush).Color.B;
            double color2R = (bACColor2.Background as SolidColorBrush).Color.R;
            double color2G = (bACColor2.Background as SolidColorBrush).Color.G;
            double color2B = (bACColor2.Background as SolidColorBrush).Color.B;
            double h = 0, s = 0, l = 0;
            // Only hue and saturation are kept from h, s and l; l is overwritten by the next
            // conversion.
            viColor.RGBtoHSL(color1R / 256, color1G / 256, color1B / 256, ref h, ref s, ref l);
            AC_P1_S = s;
            AC_P1_H = h;
            AC_P1_R = color1R / 256;
            AC_P1_G = color1G / 256;
            AC_P1_B = color1B / 256;
            viColor.RGBtoHSL(color2R / 256, color2G / 256, color2B / 256, ref h, ref s, ref l);
            AC_P2_S = s;
            AC_P2_H = h;
            AC_P2_R = color2R / 256;
            AC_P2_G = color2G / 256;
            AC_P2_B = color2B / 256;
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_AC");
            TaskID = 10;
            RunComplexTask();
            MaskApply();
        }

        /// <summary>
        /// Each pixel gets a target colour between the two chosen colours. Its hue comes from that
        /// target, while saturation and lightness are blends of the pixel's own values and the
        /// target's. The result is then mixed with the original by AC_Amount.
        /// </summary>
        private static void ACMultiCore(int i1, int i2)
        {
            double R = 0, G = 0, B = 0, gotHUE = 0, gotS = 0, gotV = 0;
            double HUE = 0, S = 0, V = 0;
            double tempR = 0, tempG = 0, tempB = 0;
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    R = Pix[i];
                    G = Pix[i + 1];
                    B = Pix[i + 2];
                    viColor.RGBtoHSL(R / 256 / 256, G / 256 / 256, B / 256 / 256, ref gotHUE, ref gotS, ref gotV);
                    // k is the pixel's brightness from 0 to 1: dark pixels lean toward colour 1
                    // and bright ones toward colour 2.
                    double k = (R + G + B) / 3 / 65535;
                    // With a vertical gradient, k runs from 1 on the top row down to 1/PicHeight
                    // on the bottom row, so colour 2 lies at the top.
                    if (AC_VerticalGradient) k = 1 - (double)(i / 3 / PicWidth) / PicHeight;
                    tempR = AC_P1_R + (AC_P2_R - AC_P1_R) * k;
                    tempG = AC_P1_G + (AC_P2_G - AC_P1_G) * k;
                    tempB = AC_P1_B + (AC_P2_B - AC_P1_B) * k;
                    viColor.RGBtoHSL(tempR, tempG, tempB, ref HUE, ref S, ref V);
                    S = gotS * (1 - AC_Saturation) + AC_Saturation * S;
                    V = gotV * (1 - AC_Lightness) + AC_Lightness * V;
                    viColor.HSLtoRGB(HUE, S, V, ref tempR, ref tempG, ref tempB);
                    tempR = tempR * 65535;
                    tempG = tempG * 65535;
                    tempB = tempB * 65535;
                    double GradValue = AC_Amount;
                    // Example: amount 0.3 keeps 70% of the original channel and adds 30% of the
                    // tinted one.
                    R = R * (1 - GradValue) + GradValue * tempR;
                    G = G * (1 - GradValue) + GradValue * tempG;
                    B = B * (1 - GradValue) + GradValue * tempB;
                    PixOutput[i] = ConvertColor(R);
                    PixOutput[i + 1] = ConvertColor(G);
                    PixOutput[i + 2] = ConvertColor(B);
                    NF_progress += 1;
                }
            }
        }
    }
}
