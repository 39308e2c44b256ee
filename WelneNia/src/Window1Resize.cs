using System;
using System.Windows;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // The resize kernels in the order of sRMethode: fast and soft to slow and crisp.
        private static readonly ConvolutionCore[] RCores = new ConvolutionCore[] {
            new MitchellCore(), new CubicConvolutionCore(), new Lanzosh3Core(), new Lanzosh8Core() };
        private static readonly VSharpenCore RSharpen = new VSharpenCore();

        private static int R_Mode = 0; // 0 fit into the size, 1 fill it and cut the overflow (centred), 2 only shrink to fit
        private static double R_Scale; // output pixels per source pixel
        private static int R_MaxWidth, R_MaxHeight; // the size that the fill mode cuts to
        private static int R_NewWidth, R_NewHeight;
        private static float[] R_Temp; // the horizontal pass: R_NewWidth x PicHeight
        private static int[] R_XStart, R_YStart; // first source column (row) of each output column (row)
        private static double[][] R_XWeights, R_YWeights;

        private void ResizeClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.Resize;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                RMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void RMainCall()
        {
            RReadTarget();
            RResample();
        }

        /// <summary>
        /// Reads the new size (pixels or percent, cbPMetrics) into R_Scale and R_MaxWidth/Height. A
        /// missing side follows the other by the picture's proportions; with none typed, sRPercent
        /// gives the size.
        /// </summary>
        private void RReadTarget()
        {
            double w, h;
            if (!double.TryParse(tbPWidth.Text, out w)) w = 0;
            if (!double.TryParse(tbPHeight.Text, out h)) h = 0;
            if (cbPMetrics.SelectedIndex == 1)
            {
                w = PicWidth * w / 100;
                h = PicHeight * h / 100;
            }
            int width = (int)Math.Round(w), height = (int)Math.Round(h);
            double sx = (double)width / PicWidth, sy = (double)height / PicHeight;
            if ((width < 1) && (height < 1)) { sx = sRPercent.Value / 100; sy = sx; }
            else if (width < 1) sx = sy;
            else if (height < 1) sy = sx;
            R_MaxWidth = int.MaxValue;
            R_MaxHeight = int.MaxValue;
            switch (R_Mode)
            {
                case 1:
                    R_Scale = Math.Max(sx, sy);
                    if (width >= 1) R_MaxWidth = width;
                    if (height >= 1) R_MaxHeight = height;
                    break;
                case 2:
                    R_Scale = Math.Min(1, Math.Min(sx, sy));
                    break;
                default:
                    R_Scale = Math.Min(sx, sy);
                    break;
            }
        }

        /// <summary>
        /// Resamples Pix by R_Scale into PixOutput, cut to R_MaxWidth x R_MaxHeight around the
        /// centre: a horizontal then a vertical pass of the chosen kernel.
        /// </summary>
        private void RResample()
        {
            int fullWidth = Math.Max(1, (int)Math.Round(PicWidth * R_Scale));
            int fullHeight = Math.Max(1, (int)Math.Round(PicHeight * R_Scale));
            R_NewWidth = Math.Min(fullWidth, R_MaxWidth);
            R_NewHeight = Math.Min(fullHeight, R_MaxHeight);
            ConvolutionCore core = RCores[(int)sRMethode.Value];
            // Sharpness 0..10 scales the negative side weights of VSharpenCore from 0 to 2.
            double alpha = sRCore.Value / 5;
            RWeights(core, alpha, PicWidth, fullWidth, R_NewWidth, (fullWidth - R_NewWidth) / 2, out R_XStart, out R_XWeights);
            RWeights(core, alpha, PicHeight, fullHeight, R_NewHeight, (fullHeight - R_NewHeight) / 2, out R_YStart, out R_YWeights);
            R_Temp = new float[3 * R_NewWidth * PicHeight];
            TaskName = LocalString("s_R");
            TaskID = 43;
            RunComplexTask();
            if (!AllocateOutput(3 * R_NewWidth * R_NewHeight)) { R_Temp = null; return; }
            TaskID = 44;
            RunComplexTask();
            R_Temp = null;
            SetOutputSize(R_NewWidth, R_NewHeight);
        }

        /// <summary>
        /// The normalised source weights of each output pixel along one axis. The kernel is widened
        /// by 1 / scale when shrinking; the sharpening folds VSharpenCore's weights at the
        /// neighbouring output pixels into them.
        /// </summary>
        private static void RWeights(ConvolutionCore core, double alpha, int sourceLength, int fullLength, int outLength, int offset,
            out int[] start, out double[][] weights)
        {
            double s = (double)fullLength / sourceLength;
            double f = Math.Min(s, 1);
            double reach = core.Radius() / f + 1 / s;
            start = new int[outLength];
            weights = new double[outLength][];
            for (int j = 0; j < outLength; j++)
            {
                double c = (j + offset + 0.5) / s - 0.5;
                int i0 = (int)Math.Floor(c - reach), i1 = (int)Math.Ceiling(c + reach);
                double[] wj = new double[i1 - i0 + 1];
                double sum = 0;
                for (int i = i0; i <= i1; i++)
                {
                    double w = 0;
                    for (int k = -1; k <= 1; k++)
                        w += RSharpen.Fr(k, 1, alpha) * core.F((i - c - k / s) * f);
                    wj[i - i0] = w;
                    sum += w;
                }
                for (int i = 0; i < wj.Length; i++) wj[i] /= sum;
                start[j] = i0;
                weights[j] = wj;
            }
        }

        // Horizontal pass: source rows into R_Temp.
        private static void RMultiCoreH(int i1, int i2)
        {
            int y1 = GeomMap(i1, PicHeight), y2 = GeomMap(i2, PicHeight);
            for (int y = y1; y < y2; y++)
            {
                int row = 3 * y * PicWidth;
                for (int j = 0; j < R_NewWidth; j++)
                {
                    double r = 0, g = 0, b = 0;
                    double[] wj = R_XWeights[j];
                    for (int n = 0; n < wj.Length; n++)
                    {
                        int x = R_XStart[j] + n;
                        if (x < 0) x = 0;
                        if (x >= PicWidth) x = PicWidth - 1;
                        int i = row + 3 * x;
                        r += wj[n] * Pix[i];
                        g += wj[n] * Pix[i + 1];
                        b += wj[n] * Pix[i + 2];
                    }
                    int o = 3 * (y * R_NewWidth + j);
                    R_Temp[o] = (float)r;
                    R_Temp[o + 1] = (float)g;
                    R_Temp[o + 2] = (float)b;
                }
                NF_progress += PicWidth;
            }
        }

        // Vertical pass: R_Temp into the output rows.
        private static void RMultiCoreV(int i1, int i2)
        {
            int y1 = GeomMap(i1, R_NewHeight), y2 = GeomMap(i2, R_NewHeight);
            double step = (double)PicSize / 3 / R_NewHeight;
            for (int y = y1; y < y2; y++)
            {
                double[] wy = R_YWeights[y];
                for (int j = 0; j < R_NewWidth; j++)
                {
                    double r = 0, g = 0, b = 0;
                    for (int n = 0; n < wy.Length; n++)
                    {
                        int m = R_YStart[y] + n;
                        if (m < 0) m = 0;
                        if (m >= PicHeight) m = PicHeight - 1;
                        int i = 3 * (m * R_NewWidth + j);
                        r += wy[n] * R_Temp[i];
                        g += wy[n] * R_Temp[i + 1];
                        b += wy[n] * R_Temp[i + 2];
                    }
                    int o = 3 * (y * R_NewWidth + j);
                    PixOutput[o] = ConvertColor(r);
                    PixOutput[o + 1] = ConvertColor(g);
                    PixOutput[o + 2] = ConvertColor(b);
                }
                NF_progress += step;
            }
        }

        // Keeps the size boxes in step with the percent slider.
        private void sRPercentChange(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (cbPMetrics.SelectedIndex == 1)
            {
                tbPWidth.Text = Math.Round(e.NewValue).ToString();
                tbPHeight.Text = tbPWidth.Text;
            }
            else if (Pix != null)
            {
                tbPWidth.Text = Math.Round(PicWidth * e.NewValue / 100).ToString();
                tbPHeight.Text = Math.Round(PicHeight * e.NewValue / 100).ToString();
            }
        }

        // The "X" between the sizes: the height follows the width by the picture's proportions
        // (the width follows the height when no width is typed).
        private void tbRXClick(object sender, RoutedEventArgs e)
        {
            double w, h;
            bool percent = cbPMetrics.SelectedIndex == 1;
            if (double.TryParse(tbPWidth.Text, out w))
            {
                if (percent) tbPHeight.Text = tbPWidth.Text;
                else if (Pix != null) tbPHeight.Text = Math.Round(w * PicHeight / PicWidth).ToString();
            }
            else if (double.TryParse(tbPHeight.Text, out h))
            {
                if (percent) tbPWidth.Text = tbPHeight.Text;
                else if (Pix != null) tbPWidth.Text = Math.Round(h * PicWidth / PicHeight).ToString();
            }
        }

        private void RPresetPercent(double percent)
        {
            cbPMetrics.SelectedIndex = 1;
            sRPercent.Value = percent;
            tbPWidth.Text = percent.ToString();
            tbPHeight.Text = tbPWidth.Text;
            ResizeClick(this, new RoutedEventArgs());
        }

        private void RPresetSize(int width, int height, int mode)
        {
            cbPMetrics.SelectedIndex = 0;
            tbPWidth.Text = width.ToString();
            tbPHeight.Text = height.ToString();
            R_Mode = mode;
            ResizeClick(this, new RoutedEventArgs());
            R_Mode = 0;
        }

        private void R_25Click(object sender, RoutedEventArgs e)
        {
            RPresetPercent(25);
        }

        private void R_50Click(object sender, RoutedEventArgs e)
        {
            RPresetPercent(50);
        }

        private void R_75Click(object sender, RoutedEventArgs e)
        {
            RPresetPercent(75);
        }

        // Screen backgrounds: fill the size, cutting what overflows.
        private void R_1280x800Click(object sender, RoutedEventArgs e)
        {
            RPresetSize(1280, 800, 1);
        }

        private void R_1280x1024Click(object sender, RoutedEventArgs e)
        {
            RPresetSize(1280, 1024, 1);
        }

        private void R_1920x1200Click(object sender, RoutedEventArgs e)
        {
            RPresetSize(1920, 1200, 1);
        }

        // Limits: the picture is shrunk to fit inside the square (a smaller one keeps its size).
        private void R_400Click(object sender, RoutedEventArgs e)
        {
            RPresetSize(400, 400, 2);
        }

        private void R_600Click(object sender, RoutedEventArgs e)
        {
            RPresetSize(600, 600, 2);
        }

        private void R_800Click(object sender, RoutedEventArgs e)
        {
            RPresetSize(800, 800, 2);
        }

        private void R_1024Click(object sender, RoutedEventArgs e)
        {
            RPresetSize(1024, 1024, 2);
        }
    }
}
