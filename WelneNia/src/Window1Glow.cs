/*
 * Brightens a picture with a glow. A box-blurred copy of the picture is combined with each pixel,
 * either in screen mode or by addition, and the result is mixed back with the original by an
 * opacity. GBMainCall reads the panel and builds the blurred layer, then GBMultiCore combines the
 * two pixel by pixel. The presets set the panel and run the filter.
 */
using System.Windows;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // Glow: a blurred copy of the picture laid over it in screen mode, or added to it
        private static double GB_Alpha;
        private static bool GB_Additive;
        /// <summary>
        /// Blurred copy of Pix with the same layout; it exists only while a run needs it.
        /// </summary>
        private static ushort[] GB_Layer;

        private void GBClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.Glow;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                GBMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void GBGenPreview()
        {
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_GB");
                Preview_Cut(FilterGroup.Glow);
                Preview_BeforeFilter();
                GBMainCall();
                Preview_AfterFilter();
            }
        }

        private void GBMainCall()
        {
            GB_Alpha = sGBAlpha.Value / 100;
            GB_Additive = (bool)cbGBAdditive.IsChecked;
            // Output is allocated first, so a failed allocation returns before the large layer is
            // made.
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_GB");
            GB_Layer = new ushort[PicSize];
            // Each layer is one more box pass of the radius: more layers spread the light further.
            BoxBlur(Pix, GB_Layer, 3, (int)sGBAreaSize.Value, (int)sGBLayers.Value);
            TaskID = 55;
            RunComplexTask();
            GB_Layer = null;
            MaskApply();
        }

        private static void GBMultiCore(int i1, int i2)
        {
            for (int i = i1; i < i2; i++)
            {
                // Only the first channel index of each pixel does the work, so each pixel is
                // handled whole even when a range boundary falls inside it.
                if (i % 3 == 0)
                {
                    for (int c = i; c < i + 3; c++)
                    {
                        double p = Pix[c];
                        double g = GB_Layer[c];
                        // Screen never goes past 65535: a pixel of 32768 with a glow of 32768
                        // gives 65535 - 32767 * 32767 / 65535, about 49152, while adding them
                        // gives 65536.
                        double glow = GB_Additive ? p + g : 65535 - (65535 - p) * (65535 - g) / 65535;
                        // GB_Alpha 0 keeps the picture and 1 gives the full glow; at 0.5 the
                        // example above yields 32768 + (49152 - 32768) * 0.5, about 40960.
                        PixOutput[c] = ConvertColor(p + (glow - p) * GB_Alpha);
                    }
                    NF_progress += 1;
                }
            }
        }

        private void GBPreset(double alpha, double radius, double layers, object sender, RoutedEventArgs e)
        {
            sGBAlpha.Value = alpha;
            sGBAreaSize.Value = radius;
            sGBLayers.Value = layers;
            cbGBAdditive.IsChecked = false;
            GBClick(sender, e);
        }

        private void GB_1Click(object sender, RoutedEventArgs e)
        {
            GBPreset(30, 10, 2, sender, e);
        }

        private void GB_2Click(object sender, RoutedEventArgs e)
        {
            GBPreset(50, 20, 3, sender, e);
        }

        private void GB_3Click(object sender, RoutedEventArgs e)
        {
            GBPreset(70, 40, 4, sender, e);
        }
    }
}
