using System;
using System.Windows;
using System.Windows.Controls;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // Masks: a filter's output is blended with the input by the weight of each pixel's hue,
        // saturation and lightness

        // Hue in degrees, saturation and lightness in 0..1; Half is half the width, Border the
        // width of the smooth edge on each side
        private static bool Mask_HueOn, Mask_SatOn, Mask_LightOn;
        private static double Mask_HueCenter, Mask_HueHalf, Mask_HueBorder;
        private static double Mask_SatCenter, Mask_SatHalf, Mask_SatBorder;
        private static double Mask_LightCenter, Mask_LightHalf, Mask_LightBorder;

        // Reads the mask panel; false when no part of the mask is enabled
        private bool MaskReadParameters()
        {
            Mask_HueOn = cbMaskHue.IsChecked == true;
            Mask_SatOn = cbMaskSaturation.IsChecked == true;
            Mask_LightOn = cbMaskLightness.IsChecked == true;
            Mask_HueCenter = sMaskHueCenter.Value;
            Mask_HueHalf = sMaskHueWidth.Value / 2;
            Mask_HueBorder = MaskBorderWidth(sMaskHueSmooth, 360);
            Mask_SatCenter = sMaskSaturationCenter.Value / 100;
            Mask_SatHalf = sMaskSaturationWidth.Value / 100 / 2;
            Mask_SatBorder = MaskBorderWidth(sMaskSaturationSmooth, 1);
            Mask_LightCenter = sMaskLightCenter.Value / 100;
            Mask_LightHalf = sMaskLightnessWidth.Value / 100 / 2;
            Mask_LightBorder = MaskBorderWidth(sMaskLightnessSmooth, 1);
            return Mask_HueOn || Mask_SatOn || Mask_LightOn;
        }

        // The smooth slider runs from a soft edge (low end) to a sharp one (high end); the softest
        // edge is a quarter of the whole scale wide
        private static double MaskBorderWidth(Slider s, double scale)
        {
            return (s.Maximum - s.Value) / (s.Maximum - s.Minimum) * scale / 4;
        }

        // 1 inside center ± half, falling linearly to 0 across the border
        private static double MaskPart(double value, double center, double half, double border, bool circular)
        {
            double d = Math.Abs(value - center);
            if (circular && (d > 180)) d = 360 - d;
            if (d <= half) return 1;
            if (d >= half + border) return 0;
            return 1 - (d - half) / border;
        }

        private static double MaskWeight(double r, double g, double b)
        {
            double h = 0, s = 0, l = 0;
            viColor.RGBtoHSL(r / 65535, g / 65535, b / 65535, ref h, ref s, ref l);
            double w = 1;
            if (Mask_HueOn) w *= MaskPart(h, Mask_HueCenter, Mask_HueHalf, Mask_HueBorder, true);
            if (Mask_SatOn) w *= MaskPart(s, Mask_SatCenter, Mask_SatHalf, Mask_SatBorder, false);
            if (Mask_LightOn) w *= MaskPart(l, Mask_LightCenter, Mask_LightHalf, Mask_LightBorder, false);
            return w;
        }

        // Called after every filter: output = input + (output - input) * weight
        private void MaskApply()
        {
            if ((Pix == null) || (PixOutput == null) || (PixOutput.Length != PicSize)) return;
            FilterGroup g = (Preview_FullPix != null) ? Preview_Group : FilterGroupCurrent;
            // Geometry filters move the pixels, so no output pixel belongs to the input pixel at its index
            if (IsGeometryGroup(g)) return;
            if (!MaskReadParameters()) return;
            TaskName = LocalString("s_MaskApply");
            TaskID = 2;
            RunComplexTask();
        }

        private static void MaskMultiCore(int i1, int i2)
        {
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    double w = MaskWeight(Pix[i], Pix[i + 1], Pix[i + 2]);
                    if (w != 1)
                    {
                        PixOutput[i] = ConvertColor(Pix[i] + (PixOutput[i] - Pix[i]) * w);
                        PixOutput[i + 1] = ConvertColor(Pix[i + 1] + (PixOutput[i + 1] - Pix[i + 1]) * w);
                        PixOutput[i + 2] = ConvertColor(Pix[i + 2] + (PixOutput[i + 2] - Pix[i + 2]) * w);
                    }
                    NF_progress += 1;
                }
            }
        }

        // The weight as grey: white where filters apply fully, black where they do not apply
        private static void MaskPreviewMultiCore(int i1, int i2)
        {
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    ushort grey = ConvertColor(65535 * MaskWeight(Pix[i], Pix[i + 1], Pix[i + 2]));
                    PixAnalyze[i] = grey;
                    PixAnalyze[i + 1] = grey;
                    PixAnalyze[i + 2] = grey;
                    NF_progress += 1;
                }
            }
        }

        // Mask sliders and check boxes: shows the mask of the picture in the analysis view
        private void MaskPreview(object sender, RoutedEventArgs e)
        {
            if (!StartUpCompleted || (Pix == null) || FilterAtWork || AtWork) return;
            object part = null;
            for (DependencyObject d = sender as DependencyObject; (d != null) && (part == null); d = Preview_Parent(d))
            {
                if ((d == spMaskHue) || (d == spMaskSaturation) || (d == spMaskLightness)) part = d;
            }
            // A part's own check box hands that part to the user; until then, and while a preset
            // sets its sliders, its controls do not recompute the mask
            if (sender == cbMaskHue) MaskSelectionInProgressH = false;
            if (sender == cbMaskSaturation) MaskSelectionInProgressS = false;
            if (sender == cbMaskLightness) MaskSelectionInProgressL = false;
            if (((part == spMaskHue) && MaskSelectionInProgressH) || ((part == spMaskSaturation) && MaskSelectionInProgressS)
                || ((part == spMaskLightness) && MaskSelectionInProgressL)) return;
            MaskReadParameters();
            // A slider being moved shows its part even before the part is enabled
            if (!(sender is CheckBox))
            {
                if (part == spMaskHue) Mask_HueOn = true;
                if (part == spMaskSaturation) Mask_SatOn = true;
                if (part == spMaskLightness) Mask_LightOn = true;
            }
            PixAnalyze = new ushort[PicSize];
            TaskName = LocalString("s_MaskPreview");
            TaskID = 3;
            if (RunComplexTask())
            {
                ShowResult(FDebugImage, PixAnalyze);
                ShowDebugPic(this, null);
            }
        }

        private void MaskShowPage(StackPanel page, TextBlock caption)
        {
            foreach (StackPanel p in new StackPanel[] { spMaskHue, spMaskSaturation, spMaskLightness, spMaskSharpness })
                p.Visibility = (p == page) ? Visibility.Visible : Visibility.Collapsed;
            foreach (TextBlock t in new TextBlock[] { tbMaskH, tbMaskS, tbMaskL, tbMaskSh })
                t.FontWeight = (t == caption) ? FontWeights.Bold : FontWeights.Normal;
        }

        private void MaskHClick(object sender, RoutedEventArgs e)
        {
            MaskSelectionInProgressH = false;
            MaskShowPage(spMaskHue, tbMaskH);
        }

        private void MaskSClick(object sender, RoutedEventArgs e)
        {
            MaskSelectionInProgressS = false;
            MaskShowPage(spMaskSaturation, tbMaskS);
        }

        private void MaskLClick(object sender, RoutedEventArgs e)
        {
            MaskSelectionInProgressL = false;
            MaskShowPage(spMaskLightness, tbMaskL);
        }

        private void MaskShClick(object sender, RoutedEventArgs e)
        {
            MaskShowPage(spMaskSharpness, tbMaskSh);
        }

        // Sets a part's centre and width (degrees for hue, percent otherwise) and its edge
        // (0 soft .. 1 sharp), enables the part and shows the mask once
        private void MaskSetPreset(ref bool inProgress, Slider center, Slider width, Slider smooth, CheckBox enable,
            double c, double w, double sharpness)
        {
            inProgress = true;
            center.Value = c;
            width.Value = w;
            smooth.Value = smooth.Minimum + (smooth.Maximum - smooth.Minimum) * sharpness;
            inProgress = false;
            if (enable.IsChecked == true) MaskPreview(enable, null); else enable.IsChecked = true;
        }

        private void MaskHueSkyClick(object sender, RoutedEventArgs e)
        {
            MaskSetPreset(ref MaskSelectionInProgressH, sMaskHueCenter, sMaskHueWidth, sMaskHueSmooth, cbMaskHue, 215, 50, 0.5);
        }

        private void MaskHueFaceClick(object sender, RoutedEventArgs e)
        {
            MaskSetPreset(ref MaskSelectionInProgressH, sMaskHueCenter, sMaskHueWidth, sMaskHueSmooth, cbMaskHue, 25, 30, 0.5);
        }

        private void MaskHueGreenClick(object sender, RoutedEventArgs e)
        {
            MaskSetPreset(ref MaskSelectionInProgressH, sMaskHueCenter, sMaskHueWidth, sMaskHueSmooth, cbMaskHue, 100, 60, 0.5);
        }

        private void MaskLightShadowsClick(object sender, RoutedEventArgs e)
        {
            MaskSetPreset(ref MaskSelectionInProgressL, sMaskLightCenter, sMaskLightnessWidth, sMaskLightnessSmooth, cbMaskLightness, 15, 30, 0.5);
        }

        private void MaskLightMiddleClick(object sender, RoutedEventArgs e)
        {
            MaskSetPreset(ref MaskSelectionInProgressL, sMaskLightCenter, sMaskLightnessWidth, sMaskLightnessSmooth, cbMaskLightness, 50, 40, 0.5);
        }

        private void MaskLightHighlightsClick(object sender, RoutedEventArgs e)
        {
            MaskSetPreset(ref MaskSelectionInProgressL, sMaskLightCenter, sMaskLightnessWidth, sMaskLightnessSmooth, cbMaskLightness, 85, 30, 0.5);
        }

        private void MaskSatLowClick(object sender, RoutedEventArgs e)
        {
            MaskSetPreset(ref MaskSelectionInProgressS, sMaskSaturationCenter, sMaskSaturationWidth, sMaskSaturationSmooth, cbMaskSaturation, 15, 30, 0.5);
        }

        private void MaskSatMiddleClick(object sender, RoutedEventArgs e)
        {
            MaskSetPreset(ref MaskSelectionInProgressS, sMaskSaturationCenter, sMaskSaturationWidth, sMaskSaturationSmooth, cbMaskSaturation, 50, 40, 0.5);
        }

        private void MaskSatHighClick(object sender, RoutedEventArgs e)
        {
            MaskSetPreset(ref MaskSelectionInProgressS, sMaskSaturationCenter, sMaskSaturationWidth, sMaskSaturationSmooth, cbMaskSaturation, 85, 30, 0.5);
        }
    }
}
