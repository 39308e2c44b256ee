using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // The frame is drawn by WPF in two layers: P_Back behind the picture (frame colour over
        // the blurred picture) and P_Over above it (inner border, glow, labels), both Pbgra32 at
        // the new size. PMultiCore lays them around the 16-bit picture.
        private static byte[] P_Back, P_Over;
        private static int P_NewWidth, P_NewHeight, P_Left, P_Top, P_Radius;

        private void PublishClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.Frame;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                FilterAtWork = true;
                HidePreviewTooltip();
                PMainCall();
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void PMainCall()
        {
            PBorderWidth = (int)sPBorderWidth.Value;
            PInnerBorderWidth = sPInnerBorderWidth.Value;
            PBorderRatio = sPBorderRatio.Value;
            PBorderCornerRadius = (int)sPBorderCornerRadius.Value;
            // The colour box tinted by the grey level of sPColor (0 black .. 255 the box's colour).
            Color main = (bFrameMainColor.Background as SolidColorBrush).Color;
            double level = sPColor.Value / 255;
            PBorderColor = ((int)(main.R * level) << 16) | ((int)(main.G * level) << 8) | (int)(main.B * level);
            PBorderAlpha = (int)sPAlpha.Value;
            PBorderGlow = (int)sPBorderGlow.Value;
            PBorderBlur = (int)sPBlur.Value;
            if (tbPFontName.Text != "") PFontName = tbPFontName.Text;
            PFontSize = sPFontSize.Value;
            PFontPos = (int)sPFontPos.Value;

            // Sizes on the panel are thousandths of the picture's longer side, so a frame looks the
            // same at every resolution. The ratio is the sides' width to the top and bottom's. The
            // inner border lies between the picture and the frame.
            double unit = Math.Max(PicWidth, PicHeight) / 1000.0;
            double inner = PInnerBorderWidth * unit;
            P_Top = (int)Math.Round(PBorderWidth * unit + inner);
            P_Left = (int)Math.Round(PBorderWidth * PBorderRatio * unit + inner);
            P_NewWidth = PicWidth + 2 * P_Left;
            P_NewHeight = PicHeight + 2 * P_Top;
            P_Radius = Math.Min((int)Math.Round(PBorderCornerRadius * unit), Math.Min(PicWidth, PicHeight) / 2);
            Rect picture = new Rect(P_Left, P_Top, PicWidth, PicHeight);
            Color frame = Color.FromArgb((byte)Math.Round(255 * PBorderAlpha / 100.0),
                (byte)(PBorderColor >> 16), (byte)((PBorderColor >> 8) & 255), (byte)(PBorderColor & 255));

            ContainerVisual back = new ContainerVisual();
            if (PBorderAlpha < 100)
            {
                // The picture, stretched over the whole frame and beyond the blur's reach (so the
                // edges stay opaque), shows through the frame.
                double blur = PBorderBlur * unit;
                double k = Math.Max((P_NewWidth + 2 * blur) / PicWidth, (P_NewHeight + 2 * blur) / PicHeight);
                DrawingVisual under = new DrawingVisual();
                using (DrawingContext dc = under.RenderOpen())
                {
                    dc.DrawImage(GeomPixSource(), new Rect((P_NewWidth - PicWidth * k) / 2, (P_NewHeight - PicHeight * k) / 2, PicWidth * k, PicHeight * k));
                }
                if (blur > 0)
                {
                    BlurEffect effect = new BlurEffect();
                    effect.Radius = blur;
                    under.Effect = effect;
                }
                back.Children.Add(under);
            }
            DrawingVisual fill = new DrawingVisual();
            using (DrawingContext dc = fill.RenderOpen())
            {
                dc.DrawRectangle(new SolidColorBrush(frame), null, new Rect(0, 0, P_NewWidth, P_NewHeight));
            }
            back.Children.Add(fill);

            DrawingVisual over = new DrawingVisual();
            using (DrawingContext dc = over.RenderOpen())
            {
                if (inner > 0)
                {
                    double d = inner / 2;
                    dc.DrawRoundedRectangle(null, new Pen(new SolidColorBrush((bFrameInnerColor.Background as SolidColorBrush).Color), inner),
                        new Rect(picture.X - d, picture.Y - d, picture.Width + 2 * d, picture.Height + 2 * d), P_Radius + d, P_Radius + d);
                }
                // The glow: one-pixel rings outside the inner border, fading from the glow colour
                // to nothing over PBorderGlow.
                double glow = PBorderGlow * unit;
                Color glowColor = (bFrameGlowColor.Background as SolidColorBrush).Color;
                for (int n = 0; n < (int)glow; n++)
                {
                    double d = inner + n + 0.5;
                    Color c = Color.FromArgb((byte)(glowColor.A * (1 - (n + 0.5) / glow)), glowColor.R, glowColor.G, glowColor.B);
                    dc.DrawRoundedRectangle(null, new Pen(new SolidColorBrush(c), 1),
                        new Rect(picture.X - d, picture.Y - d, picture.Width + 2 * d, picture.Height + 2 * d), P_Radius + d, P_Radius + d);
                }
                PDrawLabels(dc, unit, picture, new SolidColorBrush((bFrameFontColor.Background as SolidColorBrush).Color));
            }

            P_Back = PRender(back);
            P_Over = PRender(over);
            if (!AllocateOutput(3 * P_NewWidth * P_NewHeight)) { P_Back = null; P_Over = null; return; }
            TaskName = LocalString("s_P");
            TaskID = 45;
            RunComplexTask();
            P_Back = null;
            P_Over = null;
            SetOutputSize(P_NewWidth, P_NewHeight);
        }

        private static byte[] PRender(Visual visual)
        {
            RenderTargetBitmap bitmap = new RenderTargetBitmap(P_NewWidth, P_NewHeight, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(visual);
            byte[] bgra = new byte[4 * P_NewWidth * P_NewHeight];
            bitmap.CopyPixels(bgra, 4 * P_NewWidth, 0);
            return bgra;
        }

        /// <summary>
        /// Title (bold), then author and date, placed by PFontPos: 0 both centred in the bottom
        /// band; 1 title left and author, date right in the bottom band; 2 title in the top band,
        /// author and date in the bottom band; 3 both centred in the top band; 4 and 5 over the
        /// picture's lower left and lower right corner.
        /// </summary>
        private void PDrawLabels(DrawingContext dc, double unit, Rect picture, Brush brush)
        {
            string byline = tbPAuthor.Text;
            if ((byline != "") && (tbExifDate.Text != "")) byline += ", ";
            byline += tbExifDate.Text;
            double size = Math.Max(1, PFontSize * unit);
            FontFamily family = new FontFamily(PFontName);
            FormattedText title = new FormattedText(tbPTitle.Text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                new Typeface(family, FontStyles.Normal, FontWeights.Bold, FontStretches.Normal), size, brush, 1.0);
            FormattedText second = new FormattedText(byline, CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                new Typeface(family, FontStyles.Normal, FontWeights.Normal, FontStretches.Normal), size, brush, 1.0);
            double bottom = picture.Bottom, band = P_NewHeight - picture.Bottom, gap = size;
            double both = title.Height + second.Height;
            switch (PFontPos)
            {
                case 1:
                    dc.DrawText(title, new Point(picture.Left, bottom + (band - title.Height) / 2));
                    dc.DrawText(second, new Point(picture.Right - second.Width, bottom + (band - second.Height) / 2));
                    break;
                case 2:
                    dc.DrawText(title, new Point((P_NewWidth - title.Width) / 2, (picture.Top - title.Height) / 2));
                    dc.DrawText(second, new Point((P_NewWidth - second.Width) / 2, bottom + (band - second.Height) / 2));
                    break;
                case 3:
                    dc.DrawText(title, new Point((P_NewWidth - title.Width) / 2, (picture.Top - both) / 2));
                    dc.DrawText(second, new Point((P_NewWidth - second.Width) / 2, (picture.Top - both) / 2 + title.Height));
                    break;
                case 4:
                    dc.DrawText(title, new Point(picture.Left + gap, bottom - gap - both));
                    dc.DrawText(second, new Point(picture.Left + gap, bottom - gap - second.Height));
                    break;
                case 5:
                    dc.DrawText(title, new Point(picture.Right - gap - title.Width, bottom - gap - both));
                    dc.DrawText(second, new Point(picture.Right - gap - second.Width, bottom - gap - second.Height));
                    break;
                default:
                    dc.DrawText(title, new Point((P_NewWidth - title.Width) / 2, bottom + (band - both) / 2));
                    dc.DrawText(second, new Point((P_NewWidth - second.Width) / 2, bottom + (band - both) / 2 + title.Height));
                    break;
            }
        }

        private static void PMultiCore(int i1, int i2)
        {
            int size = 3 * P_NewWidth * P_NewHeight;
            int j1 = GeomMap(i1, size), j2 = GeomMap(i2, size);
            double step = (double)PicSize / size;
            for (int j = j1; j < j2; j++)
            {
                if (j % 3 == 0)
                {
                    int p = j / 3, x = p % P_NewWidth - P_Left, y = p / P_NewWidth - P_Top, b = 4 * p;
                    double cover = PCover(x, y);
                    double keep = 1 - P_Over[b + 3] / 255.0;
                    for (int c = 0; c < 3; c++)
                    {
                        // Pbgra32 holds blue first: channel c (R, G, B) is at b + 2 - c.
                        double v = P_Back[b + 2 - c] * 257.0 * (1 - cover);
                        if (cover > 0) v += Pix[3 * (y * PicWidth + x) + c] * cover;
                        PixOutput[j + c] = ConvertColor(v * keep + P_Over[b + 2 - c] * 257.0);
                    }
                    NF_progress += step;
                }
            }
        }

        /// <summary>
        /// The share of pixel (x, y), in picture coordinates, inside the picture's rectangle with
        /// corners rounded by P_Radius.
        /// </summary>
        private static double PCover(int x, int y)
        {
            if ((x < 0) || (y < 0) || (x >= PicWidth) || (y >= PicHeight)) return 0;
            double cx = x + 0.5, cy = y + 0.5;
            double ox = (cx < P_Radius) ? P_Radius - cx : ((cx > PicWidth - P_Radius) ? cx - (PicWidth - P_Radius) : 0);
            double oy = (cy < P_Radius) ? P_Radius - cy : ((cy > PicHeight - P_Radius) ? cy - (PicHeight - P_Radius) : 0);
            if ((ox <= 0) || (oy <= 0)) return 1;
            return Math.Max(0, Math.Min(1, P_Radius - Math.Sqrt(ox * ox + oy * oy) + 0.5));
        }

        /// <summary>
        /// Sets the frame panel (frame colour white tinted by grey: 0 black, 255 white; no glow) and applies it.
        /// </summary>
        private void PPreset(double width, double ratio, double grey, double inner, double alpha, double blur)
        {
            Color light = Colors.White, dark = Colors.Black;
            sPBorderWidth.Value = width;
            sPBorderRatio.Value = ratio;
            bFrameMainColor.Background = new SolidColorBrush(light);
            sPColor.Value = grey;
            sPInnerBorderWidth.Value = inner;
            // The inner border and the labels contrast with the frame.
            bFrameInnerColor.Background = new SolidColorBrush(grey < 128 ? light : dark);
            bFrameFontColor.Background = new SolidColorBrush(grey < 128 ? light : dark);
            sPAlpha.Value = alpha;
            sPBlur.Value = blur;
            sPBorderGlow.Value = 0;
            PublishClick(this, new RoutedEventArgs());
        }

        private void P_BlackClick(object sender, RoutedEventArgs e)
        {
            PPreset(100, 1, 0, 0, 100, 0);
        }

        private void P_90Click(object sender, RoutedEventArgs e)
        {
            PPreset(100, 0.9, 0, 0, 100, 0);
        }

        private void P_166Click(object sender, RoutedEventArgs e)
        {
            PPreset(100, 1.66, 0, 0, 100, 0);
        }

        private void P_WhiteClick(object sender, RoutedEventArgs e)
        {
            PPreset(100, 1, 255, 0, 100, 0);
        }

        // Black frames 0, 3 and 30 wide with a white inner border (and a white one with a black border).
        private void P_bw0Click(object sender, RoutedEventArgs e)
        {
            PPreset(0, 1, 0, 2, 100, 0);
        }

        private void P_bw3Click(object sender, RoutedEventArgs e)
        {
            PPreset(3, 1, 0, 2, 100, 0);
        }

        private void P_bw30Click(object sender, RoutedEventArgs e)
        {
            PPreset(30, 1, 0, 2, 100, 0);
        }

        private void P_bw30WhiteClick(object sender, RoutedEventArgs e)
        {
            PPreset(30, 1, 255, 2, 100, 0);
        }

        private void P_BlackWideClick(object sender, RoutedEventArgs e)
        {
            PPreset(250, 1, 0, 0, 100, 0);
        }

        private void P_Black3Click(object sender, RoutedEventArgs e)
        {
            PPreset(100, 1, 0, 3, 100, 0);
        }

        // Frames at 25% opacity; the picture shows through, sharp or blurred.
        private void P_a25BlackClick(object sender, RoutedEventArgs e)
        {
            PPreset(100, 1, 0, 0, 25, 0);
        }

        private void P_a25WhiteClick(object sender, RoutedEventArgs e)
        {
            PPreset(100, 1, 255, 0, 25, 0);
        }

        private void P_a25BlurClick(object sender, RoutedEventArgs e)
        {
            PPreset(100, 1, 0, 0, 25, 30);
        }
    }
}
