using System;
using System.Windows;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // Lens correction parameters. Radii are measured in half-diagonals from the centre.
        private static double CRL_K; // distortion: a point at radius r takes the colour from r(1 + k r²)
        private static double CRL_Zoom; // keeps the sampled positions inside the picture when k > 0
        private static double CRL_Vignette; // negative brightens the border, positive darkens it
        private static double CRL_VignetteStart; // radius where the vignetting starts
        private static double CRL_AbR, CRL_AbB; // radial scale of the red and blue channel, minus 1

        private void CRLensClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.Lens;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                CRLMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void CRLGenPreview()
        {
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_CRL");
                Preview_Cut(FilterGroup.Lens);
                Preview_BeforeFilter();
                CRLMainCall();
                Preview_AfterFilter();
            }
        }

        private void CRLMainCall()
        {
            // Slider -100..100 gives k = -0.1..0.1: negative undoes barrel distortion, positive pincushion.
            CRL_K = sCRDistortion.Value / 1000;
            // With k > 0 the corners would sample beyond the picture; 1 / (1 + k) maps them onto the corners.
            CRL_Zoom = (CRL_K > 0) ? 1 / (1 + CRL_K) : 1;
            CRL_Vignette = sCRVignette.Value / 100;
            // A larger border value is a deeper vignetting: it starts nearer to the centre.
            CRL_VignetteStart = 1 - sCRVignetteMax.Value / 100;
            CRL_AbR = sCRAbberationR.Value / 10000;
            CRL_AbB = sCRAbberationB.Value / 10000;
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_CRL");
            TaskID = 42;
            RunComplexTask();
            MaskApply();
        }

        private static void CRLMultiCore(int i1, int i2)
        {
            double cx = (PicWidth - 1) / 2.0, cy = (PicHeight - 1) / 2.0;
            double rn2 = cx * cx + cy * cy;
            if (rn2 == 0) rn2 = 1;
            double[] rgb = new double[3];
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    int p = i / 3;
                    double dx = p % PicWidth - cx, dy = p / PicWidth - cy;
                    double r2 = (dx * dx + dy * dy) / rn2;
                    double k = (1 + CRL_K * r2) * CRL_Zoom;
                    double gain = 1, r = Math.Sqrt(r2);
                    if (r > CRL_VignetteStart)
                    {
                        double t = (r - CRL_VignetteStart) / (1 - CRL_VignetteStart);
                        gain = 1 - CRL_Vignette * t * t;
                    }
                    GeomSample(cx + dx * k, cy + dy * k, 0, rgb);
                    double R = rgb[0], G = rgb[1], B = rgb[2];
                    if (CRL_AbR != 0)
                    {
                        GeomSample(cx + dx * k * (1 + CRL_AbR), cy + dy * k * (1 + CRL_AbR), 0, rgb);
                        R = rgb[0];
                    }
                    if (CRL_AbB != 0)
                    {
                        GeomSample(cx + dx * k * (1 + CRL_AbB), cy + dy * k * (1 + CRL_AbB), 0, rgb);
                        B = rgb[2];
                    }
                    PixOutput[i] = ConvertColor(R * gain);
                    PixOutput[i + 1] = ConvertColor(G * gain);
                    PixOutput[i + 2] = ConvertColor(B * gain);
                    NF_progress += 1;
                }
            }
        }

        private void CRLPreset(double distortion, double vignette, double vignetteMax, double abberationR, double abberationB)
        {
            sCRDistortion.Value = distortion;
            sCRVignette.Value = vignette;
            sCRVignetteMax.Value = vignetteMax;
            sCRAbberationR.Value = abberationR;
            sCRAbberationB.Value = abberationB;
            CRLensClick(this, new RoutedEventArgs());
        }

        // Corrects barrel distortion.
        private void CR_DistortionClick(object sender, RoutedEventArgs e)
        {
            CRLPreset(-25, 0, 50, 0, 0);
        }

        private void CR_VignetteClick(object sender, RoutedEventArgs e)
        {
            CRLPreset(0, 50, 60, 0, 0);
        }

        private void CR_AntiVignetteClick(object sender, RoutedEventArgs e)
        {
            CRLPreset(0, -40, 60, 0, 0);
        }

        // The usual lateral aberration: red drawn slightly too large, blue slightly too small.
        private void CR_CAClick(object sender, RoutedEventArgs e)
        {
            CRLPreset(0, 0, 50, 5, -5);
        }
    }
}
