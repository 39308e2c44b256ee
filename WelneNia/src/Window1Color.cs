using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // Parameters of the basic adjustments (BFMainCall fills them, BFMultiCore reads them).
        // The initial values are neutral, for ThreadBFProc, which runs without BFMainCall.
        private static double BFExposition = 1;
        private static double BFTemperature = 6500;
        private static double BFLight = 0;
        private static double BFBlacks = 0;
        private static double BFContrast = 0;
        private static double BF_R = 1;
        private static double BF_G = 1;
        private static double BF_B = 1;
        private static double BF_Saturation = 0;
        private static double BF_Vibrance = 0;
        private static double BF_Hue = 0;
        private static double BF_Gamma = 1;
        private static double BF_Negative = 0;

        // Gradient toning (ACMainCall, ACMultiCore)
        private static double AC_Amount;
        private static double AC_Saturation;
        private static double AC_Lightness;
        private static bool AC_VerticalGradient;
        private static double AC_P1_H, AC_P1_S, AC_P1_R, AC_P1_G, AC_P1_B;
        private static double AC_P2_H, AC_P2_S, AC_P2_R, AC_P2_G, AC_P2_B;

        // Two-point colour correction: output channel = first * R + second * G + third * B
        private static double M2P_R1 = 1, M2P_R2 = 0, M2P_R3 = 0;
        private static double M2P_G1 = 0, M2P_G2 = 1, M2P_G3 = 0;
        private static double M2P_B1 = 0, M2P_B2 = 0, M2P_B3 = 1;

        // LAB colour balance, in LAB units (shifts) and factors (saturation)
        private static double LABCB_A, LABCB_B;       // shift of a and b over the whole picture
        private static double LABCB_A_M, LABCB_B_M;   // shift of a and b in the midtones
        private static double LABCB_A_S = 1, LABCB_B_S = 1;   // factors of a and b (saturation along each axis)
        private static double LABCB_A_H, LABCB_B_H;   // shift of a and b on near-neutral tones (tint correction)
        private const double LABCB_NeutralChroma = 40;

        // Black and white: one set of seven values per page (R, Y, G, C, B, M hues, then K).
        // H shifts the hue, S scales the saturation, L shifts the lightness of each hue family
        // before the conversion; G is the weight of each hue family in the grey value, its K
        // the black level. Every set applies; the page only picks the set the sliders show.
        // As the markup's sliders, the hue values are neutral at 100 and K at 0.
        private static double[] BWL_L = { 100, 100, 100, 100, 100, 100, 0 };
        private static double[] BWL_S = { 100, 100, 100, 100, 100, 100, 0 };
        private static double[] BWL_H = { 100, 100, 100, 100, 100, 100, 0 };
        private static double[] BWL_G = { 100, 100, 100, 100, 100, 100, 0 };
        private static bool BWL_FromLightness;
        private double[] BWL_Current = BWL_L;

        // M2P presets, row by row (R, G, B); every row sums to 1, so greys stay grey.
        private static readonly double[] M2P_Technicolor = { 1, 0, 0, 0, 0.5, 0.5, 0, 0.5, 0.5 };
        private static readonly double[] M2P_Preset1 = { 1, 0, 0, 0.4, 0.2, 0.4, 0, 0.8, 0.2 };            // blue grass
        private static readonly double[] M2P_Preset2 = { 0.8, 0.35, -0.15, 0.45, 0.35, 0.2, -0.25, 0.35, 0.9 }; // brown gamma
        private static readonly double[] M2P_Preset3 = { 1.1, 0.1, -0.2, 0.1, 1.1, -0.2, -0.4, -0.4, 1.8 };  // hyper-yellow
        private static readonly double[] M2P_Preset4 = { 1.6, -0.3, -0.3, 0, 1, 0, 0, 0, 1 };              // bright red
        private static readonly double[] M2P_Preset5 = { 1, 0, 0, 0, 1, 0, -0.3, -0.3, 1.6 };              // blue

        // Colour boxes

        /// <summary>
        /// Makes every colour box open the colour picker, draws the gradient toning's bars and
        /// marks the black-and-white page shown first; called once by the start code.
        /// </summary>
        private void InitColorBoxes()
        {
            Border[] boxes = { bM2PColor1Before, bM2PColor1After, bM2PColor2Before, bM2PColor2After,
                bACColor1, bACColor2, bFrameMainColor, bFrameInnerColor, bFrameGlowColor, bFrameFontColor,
                bYesNoDialogColor };
            foreach (Border box in boxes)
                box.MouseLeftButtonUp += ColorBoxClick;
            ACRefreshGradient();
            tbBWL_L.FontWeight = FontWeights.Bold;
        }

        private void ColorBoxClick(object sender, MouseButtonEventArgs e)
        {
            Border box = sender as Border;
            viColorPicker picker = new viColorPicker();
            picker.AssignedBorder = box;
            SetColorPickerStyles(picker);
            bool ac = (box == bACColor1) || (box == bACColor2);
            bool m2p = (box == bM2PColor1Before) || (box == bM2PColor1After) || (box == bM2PColor2Before) || (box == bM2PColor2After);
            if (ac)
            {
                // The picker sets the box before it raises Change.
                picker.Change += (s, a) => ACRefreshGradient();
            }
            SolidColorBrush current = box.Background as SolidColorBrush;
            picker.Show(current != null ? current.Color : Colors.White, true);
            // Through GenPreview, so that the preview opens beside this box.
            if (ac || m2p) viColorPicker.Pop.Closed += (s, a) => GenPreview(box, null);
        }

        private void SetColorPickerStyles(viColorPicker picker)
        {
            Style border = new Style(typeof(Border));
            border.Setters.Add(new Setter(Border.BackgroundProperty, new SolidColorBrush(Color.FromRgb(40, 40, 40))));
            border.Setters.Add(new Setter(Border.BorderBrushProperty, new SolidColorBrush(Color.FromRgb(90, 90, 90))));
            border.Setters.Add(new Setter(Border.BorderThicknessProperty, new Thickness(1)));
            // Border thickness + padding = 7: viColorPicker takes 12 (7 + the images' margin 5) off the mouse position.
            border.Setters.Add(new Setter(Border.PaddingProperty, new Thickness(6)));
            border.Setters.Add(new Setter(Border.CornerRadiusProperty, new CornerRadius(4)));
            Style text = new Style(typeof(TextBlock));
            text.Setters.Add(new Setter(TextBlock.ForegroundProperty, Brushes.LightGray));
            text.Setters.Add(new Setter(TextBlock.FontSizeProperty, 10.0));
            Style button = new Style(typeof(Border));
            button.Setters.Add(new Setter(Border.BackgroundProperty, new SolidColorBrush(Color.FromRgb(70, 70, 70))));
            button.Setters.Add(new Setter(Border.BorderBrushProperty, Brushes.Gray));
            button.Setters.Add(new Setter(Border.BorderThicknessProperty, new Thickness(1)));
            button.Setters.Add(new Setter(Border.CornerRadiusProperty, new CornerRadius(3)));
            Style buttonText = new Style(typeof(TextBlock));
            buttonText.Setters.Add(new Setter(TextBlock.ForegroundProperty, Brushes.White));
            buttonText.Setters.Add(new Setter(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center));
            buttonText.Setters.Add(new Setter(FrameworkElement.CursorProperty, Cursors.Hand));
            picker.BorderStyle = border;
            picker.TextStyle = text;
            picker.HideButtonBorderStyle = button;
            picker.HideButtonTextStyle = buttonText;
        }

        /// <summary> With O held the colour under the mouse becomes colour 1, with P held colour 2 </summary>
        private void M2PPickColor(Color c)
        {
            if (Keyboard.IsKeyDown(Key.O)) bM2PColor1Before.Background = new SolidColorBrush(c);
            if (Keyboard.IsKeyDown(Key.P)) bM2PColor2Before.Background = new SolidColorBrush(c);
        }

        // Basic adjustments: presets

        private void BFResetSliders()
        {
            sBFExposition.Value = 0;
            sBFGamma.Value = 1;
            sBFContrast.Value = 0;
            sBFSaturation.Value = 1;
            sBFVibrance.Value = 1;
            sBFTemperature.Value = 0;
            sBFHue.Value = 0;
            sBF_R.Value = 0;
            sBF_G.Value = 0;
            sBF_B.Value = 0;
            sBFNegative.Value = 0;
        }

        private void BF_SetDefaultClick(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
        }

        private void BF_WarmClick(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBFTemperature.Value = -50;
            BFClick(sender, e);
        }

        private void BF_Warm2Click(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBFTemperature.Value = -100;
            BFClick(sender, e);
        }

        private void BF_WarmContrastClick(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBFTemperature.Value = -150;
            sBFContrast.Value = 10;
            BFClick(sender, e);
        }

        private void BF_BlueContrastClick(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBF_B.Value = 3;
            sBFContrast.Value = 10;
            BFClick(sender, e);
        }

        private void BF_GreenContrastClick(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBF_G.Value = 3;
            sBFContrast.Value = 10;
            BFClick(sender, e);
        }

        private void BF_Contrast2Click(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBFContrast.Value = 15;
            BFClick(sender, e);
        }

        private void BF_GammaClick(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBFGamma.Value = 0.8;
            BFClick(sender, e);
        }

        private void BF_IntPlus1Click(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBFExposition.Value = 1;
            BFClick(sender, e);
        }

        private void BF_Saturation15(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBFSaturation.Value = 1.5;
            BFClick(sender, e);
        }

        private void BF_BWClick(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBFSaturation.Value = 0;
            BFClick(sender, e);
        }

        private void BF_SerpiaClick(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBFSaturation.Value = 0;
            sBF_R.Value = 3;
            sBF_B.Value = -6;
            BFClick(sender, e);
        }

        private void BF_NegativeClick(object sender, RoutedEventArgs e)
        {
            BFResetSliders();
            sBFNegative.Value = 100;
            BFClick(sender, e);
        }

        // Two-point colour correction

        private void M2PClick(object sender, RoutedEventArgs e)
        {
            M2PRun(null);
        }

        private void M2P_TechnicolorClick(object sender, RoutedEventArgs e)
        {
            M2PRun(M2P_Technicolor);
        }

        private void M2P_Preset1Click(object sender, RoutedEventArgs e)
        {
            M2PRun(M2P_Preset1);
        }

        private void M2P_Preset2Click(object sender, RoutedEventArgs e)
        {
            M2PRun(M2P_Preset2);
        }

        private void M2P_Preset3Click(object sender, RoutedEventArgs e)
        {
            M2PRun(M2P_Preset3);
        }

        private void M2P_Preset4Click(object sender, RoutedEventArgs e)
        {
            M2PRun(M2P_Preset4);
        }

        private void M2P_Preset5Click(object sender, RoutedEventArgs e)
        {
            M2PRun(M2P_Preset5);
        }

        private void M2PRun(double[] presetMatrix)
        {
            FilterGroupCurrent = FilterGroup.Mix2Points;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                // M2PMainCall stops before it sets TaskID when the colours give no solution.
                // (AllocateOutput reuses an output of the same size, so the buffer cannot tell.)
                TaskID = 0;
                M2PMainCall(presetMatrix);
                if (TaskID != 0)
                {
                    ShowResult(FOutputImage, PixOutput);
                    ShowOutputPic(this, new RoutedEventArgs());
                }
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void M2PGenPreview()
        {
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_M2P");
                Preview_Cut(FilterGroup.Mix2Points);
                Preview_BeforeFilter();
                M2PMainCall(null);
                Preview_AfterFilter();
            }
        }

        // LAB colour balance

        private void LABCBClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.LABBalance;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                LABCBMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void LABCB_SetDefaultClick(object sender, RoutedEventArgs e)
        {
            sLABCBPanelA.Value = 0;
            sLABCBPanelB.Value = 0;
            sLABCBPanelA_M.Value = 0;
            sLABCBPanelB_M.Value = 0;
            sLABCBPanelA_S.Value = 0;
            sLABCBPanelB_S.Value = 0;
            sLABCBPanelA_H.Value = 0;
            sLABCBPanelB_H.Value = 0;
        }

        private void LABCBGenPreview()
        {
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_LABCB");
                Preview_Cut(FilterGroup.LABBalance);
                Preview_BeforeFilter();
                LABCBMainCall();
                Preview_AfterFilter();
            }
        }

        private void LABCBMainCall()
        {
            // Slider units: a quarter of a LAB unit for the shifts (100 gives 25), percent for
            // the saturation factors (100 doubles a or b, -100 removes it).
            LABCB_A = sLABCBPanelA.Value / 4;
            LABCB_B = sLABCBPanelB.Value / 4;
            LABCB_A_M = sLABCBPanelA_M.Value / 4;
            LABCB_B_M = sLABCBPanelB_M.Value / 4;
            LABCB_A_S = 1 + sLABCBPanelA_S.Value / 100;
            LABCB_B_S = 1 + sLABCBPanelB_S.Value / 100;
            LABCB_A_H = sLABCBPanelA_H.Value / 4;
            LABCB_B_H = sLABCBPanelB_H.Value / 4;
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_LABCB");
            TaskID = 11;
            RunComplexTask();
            MaskApply();
        }

        private static void LABCBMultiCore(int i1, int i2)
        {
            double L = 0, A = 0, B = 0, r = 0, g = 0, b = 0;
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    viColor.RGBtoLAB(Pix[i] / 65535.0, Pix[i + 1] / 65535.0, Pix[i + 2] / 65535.0, ref L, ref A, ref B);
                    // Midtone weight: 1 at L = 50, falling to 0 at black and white.
                    double wM = 1 - Math.Abs(L / 50 - 1);
                    if (wM < 0) wM = 0;
                    // Neutral weight: 1 for greys, 0 from chroma LABCB_NeutralChroma up.
                    double wH = 1 - Math.Sqrt(A * A + B * B) / LABCB_NeutralChroma;
                    if (wH < 0) wH = 0;
                    A = A * LABCB_A_S + LABCB_A + LABCB_A_M * wM + LABCB_A_H * wH;
                    B = B * LABCB_B_S + LABCB_B + LABCB_B_M * wM + LABCB_B_H * wH;
                    viColor.LABtoRGB(L, A, B, ref r, ref g, ref b);
                    PixOutput[i] = ConvertColor(r * 65535);
                    PixOutput[i + 1] = ConvertColor(g * 65535);
                    PixOutput[i + 2] = ConvertColor(b * 65535);
                    NF_progress += 1;
                }
            }
        }

        // Black and white

        private Slider[] BWLSliders()
        {
            return new Slider[] { sBWLR, sBWLY, sBWLG, sBWLC, sBWLB, sBWLM, sBWLK };
        }

        private void BWLShowPage(double[] page, TextBlock pageButton)
        {
            Slider[] sliders = BWLSliders();
            for (int j = 0; j < 7; j++) BWL_Current[j] = sliders[j].Value;
            BWL_Current = page;
            BWL_SwitchinProgress = true;
            for (int j = 0; j < 7; j++) sliders[j].Value = page[j];
            BWL_SwitchinProgress = false;
            foreach (TextBlock tb in new TextBlock[] { tbBWL_L, tbBWL_S, tbBWL_H, tbBWL_G })
                tb.FontWeight = (tb == pageButton) ? FontWeights.Bold : FontWeights.Normal;
        }

        private void BWL_LClick(object sender, RoutedEventArgs e)
        {
            BWLShowPage(BWL_L, tbBWL_L);
        }

        private void BWL_SClick(object sender, RoutedEventArgs e)
        {
            BWLShowPage(BWL_S, tbBWL_S);
        }

        private void BWL_HClick(object sender, RoutedEventArgs e)
        {
            BWLShowPage(BWL_H, tbBWL_H);
        }

        private void BWL_GClick(object sender, RoutedEventArgs e)
        {
            BWLShowPage(BWL_G, tbBWL_G);
        }

        private void BWL_SetDefaultClick(object sender, RoutedEventArgs e)
        {
            foreach (double[] page in new double[][] { BWL_L, BWL_S, BWL_H, BWL_G })
                for (int j = 0; j < 7; j++) page[j] = (j < 6) ? 100 : 0;
            BWL_SwitchinProgress = true;
            Slider[] sliders = BWLSliders();
            for (int j = 0; j < 7; j++) sliders[j].Value = (j < 6) ? 100 : 0;
            cbBWLLightness.IsChecked = false;
            BWL_SwitchinProgress = false;
            BWLGenPreview();
        }

        private void BWLClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.BlackWhite;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                BWLMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void BWLGenPreview()
        {
            // Sliders set in code while a page is switched must not start a preview each.
            if (BWL_SwitchinProgress) return;
            if ((Pix != null) && (!FilterAtWork))
            {
                Preview_LastFilterName = LocalString("s_BWL");
                Preview_Cut(FilterGroup.BlackWhite);
                Preview_BeforeFilter();
                BWLMainCall();
                Preview_AfterFilter();
            }
        }

        private void BWLMainCall()
        {
            Slider[] sliders = BWLSliders();
            for (int j = 0; j < 7; j++) BWL_Current[j] = sliders[j].Value;
            BWL_FromLightness = (bool)cbBWLLightness.IsChecked;
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_BWL");
            TaskID = 12;
            RunComplexTask();
            MaskApply();
        }

        /// <summary>
        /// The value of a page at hue h, between the six hue centres R 0, Y 60, G 120, C 180, B 240,
        /// M 300, less the neutral 100: 0 leaves that hue as it is.
        /// </summary>
        private static double BWLHueValue(double[] page, double h)
        {
            h = h % 360;
            if (h < 0) h += 360;
            int sector = (int)(h / 60) % 6;
            double t = h / 60 - Math.Floor(h / 60);
            return page[sector] * (1 - t) + page[(sector + 1) % 6] * t - 100;
        }

        private static void BWLMultiCore(int i1, int i2)
        {
            double h = 0, s = 0, l = 0, r = 0, g = 0, b = 0;
            // K of G is the black level: positive values deepen the blacks, negative lift them.
            double black = BWL_G[6] / 200;
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    viColor.RGBtoHSL(Pix[i] / 65535.0, Pix[i + 1] / 65535.0, Pix[i + 2] / 65535.0, ref h, ref s, ref l);
                    // Values are percent: each 100 moves the hue by 60 degrees (H), the
                    // saturation by its own value (S), the lightness by a half (L). The per-hue
                    // part of L follows the saturation, since a grey has no hue; K acts on every pixel.
                    h += (BWLHueValue(BWL_H, h) + BWL_H[6]) * 0.6;
                    s *= 1 + (BWLHueValue(BWL_S, h) + BWL_S[6]) / 100;
                    if (s > 1) s = 1;
                    if (s < 0) s = 0;
                    l += (BWLHueValue(BWL_L, h) * s + BWL_L[6]) / 200;
                    if (l > 1) l = 1;
                    if (l < 0) l = 0;
                    viColor.HSLtoRGB(h, s, l, ref r, ref g, ref b);
                    double grey = BWL_FromLightness ? l : 0.299 * r + 0.587 * g + 0.114 * b;
                    double chroma = Math.Max(r, Math.Max(g, b)) - Math.Min(r, Math.Min(g, b));
                    grey += BWLHueValue(BWL_G, h) / 100 * chroma;
                    grey = (grey - black) / (1 - black);
                    ushort v = ConvertColor(grey * 65535);
                    PixOutput[i] = v;
                    PixOutput[i + 1] = v;
                    PixOutput[i + 2] = v;
                    NF_progress += 1;
                }
            }
        }
    }
}
