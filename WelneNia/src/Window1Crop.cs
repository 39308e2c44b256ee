using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // Crop frame: centre, size and angle (degrees, clockwise) in picture pixels. The core's
        // imMain... handlers pass the mouse to CRMouseDown/Move/Up while CR_ToolsShown is true.
        private bool CR_ToolsShown = false;
        private double CR_CenterX, CR_CenterY, CR_Width, CR_Height, CR_Angle;
        private int CR_PicWidth, CR_PicHeight; // the picture size the frame was made for
        private double CR_Ratio = 1; // width / height kept while CRFixedRatio is set
        private double CR_FixedX, CR_FixedY; // the corner that stays in place while a corner is dragged
        private ImageSource CR_PictureBefore; // MainImage.Source before the crop drawing replaced it
        private DrawingImage CR_Image; // the crop drawing shown in MainImage

        // Parameters of CRMultiCore (crop) and CRRotateMultiCore (turns and flips)
        private static double CRS_CenterX, CRS_CenterY, CRS_Cos, CRS_Sin;
        private static int CRS_Width, CRS_Height, CRS_Radius, CRS_Orientation;
        private static readonly Lanzosh3Core CRS_Core = new Lanzosh3Core();

        // Crop

        private void ShowCropToolsClick(object sender, RoutedEventArgs e)
        {
            FilterGroupCurrent = FilterGroup.Crop;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                // The first click shows the frame, the second one cuts it out.
                if (!CRToolsStillShown())
                {
                    CRShowTools();
                    return;
                }
                FilterAtWork = true;
                HidePreviewTooltip();
                CRHideTools();
                CRMainCall(CR_CenterX, CR_CenterY, CR_Width, CR_Height, CR_Angle);
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void CRMainCall(double centerX, double centerY, double width, double height, double angle)
        {
            CRS_CenterX = centerX;
            CRS_CenterY = centerY;
            CRS_Cos = Math.Cos(angle * Math.PI / 180);
            CRS_Sin = Math.Sin(angle * Math.PI / 180);
            CRS_Width = Math.Max(1, (int)Math.Round(width));
            CRS_Height = Math.Max(1, (int)Math.Round(height));
            // 0 and 1 mean bilinear, larger values the Lanczos window of that radius.
            CRS_Radius = (int)sCRCore.Value;
            if (!AllocateOutput(3 * CRS_Width * CRS_Height)) { return; }
            TaskName = LocalString("s_CR");
            TaskID = 40;
            RunComplexTask();
            SetOutputSize(CRS_Width, CRS_Height);
        }

        private static void CRMultiCore(int i1, int i2)
        {
            int size = 3 * CRS_Width * CRS_Height;
            int j1 = GeomMap(i1, size), j2 = GeomMap(i2, size);
            double step = (double)PicSize / size;
            double[] rgb = new double[3];
            for (int j = j1; j < j2; j++)
            {
                if (j % 3 == 0)
                {
                    int p = j / 3;
                    // The output pixel's centre in frame coordinates, turned into the picture.
                    double u = p % CRS_Width + 0.5 - CRS_Width / 2.0;
                    double v = p / CRS_Width + 0.5 - CRS_Height / 2.0;
                    GeomSample(CRS_CenterX + u * CRS_Cos - v * CRS_Sin - 0.5, CRS_CenterY + u * CRS_Sin + v * CRS_Cos - 0.5, CRS_Radius, rgb);
                    PixOutput[j] = ConvertColor(rgb[0]);
                    PixOutput[j + 1] = ConvertColor(rgb[1]);
                    PixOutput[j + 2] = ConvertColor(rgb[2]);
                    NF_progress += step;
                }
            }
        }

        /// <summary>
        /// Maps a position of RunComplexTask's range [0, PicSize) onto [0, size), for filters
        /// whose output has another size: the threads' ranges stay contiguous and disjoint.
        /// </summary>
        private static int GeomMap(int i, int size)
        {
            return (int)((long)i * size / PicSize);
        }

        /// <summary>
        /// The picture's colour at (x, y), pixel centres at whole numbers: bilinear for radius
        /// below 2, else the Lanczos window of that radius. Outside the picture the border pixels
        /// repeat.
        /// </summary>
        private static void GeomSample(double x, double y, int radius, double[] rgb)
        {
            rgb[0] = 0; rgb[1] = 0; rgb[2] = 0;
            int x0 = (int)Math.Floor(x), y0 = (int)Math.Floor(y);
            if (radius < 2)
            {
                double fx = x - x0, fy = y - y0;
                GeomAdd(x0, y0, (1 - fx) * (1 - fy), rgb);
                GeomAdd(x0 + 1, y0, fx * (1 - fy), rgb);
                GeomAdd(x0, y0 + 1, (1 - fx) * fy, rgb);
                GeomAdd(x0 + 1, y0 + 1, fx * fy, rgb);
                return;
            }
            double sum = 0;
            for (int m = y0 - radius + 1; m <= y0 + radius; m++)
            {
                double wy = CRS_Core.Fr(y - m, radius);
                if (wy == 0) continue;
                for (int n = x0 - radius + 1; n <= x0 + radius; n++)
                {
                    double w = wy * CRS_Core.Fr(x - n, radius);
                    GeomAdd(n, m, w, rgb);
                    sum += w;
                }
            }
            if (sum != 0)
            {
                rgb[0] /= sum;
                rgb[1] /= sum;
                rgb[2] /= sum;
            }
        }

        private static void GeomAdd(int x, int y, double w, double[] rgb)
        {
            if (x < 0) x = 0;
            if (y < 0) y = 0;
            if (x >= PicWidth) x = PicWidth - 1;
            if (y >= PicHeight) y = PicHeight - 1;
            int i = 3 * (y * PicWidth + x);
            rgb[0] += w * Pix[i];
            rgb[1] += w * Pix[i + 1];
            rgb[2] += w * Pix[i + 2];
        }

        /// <summary>
        /// The picture (Pix) as an 8-bit bitmap for WPF drawings.
        /// </summary>
        private static BitmapSource GeomPixSource()
        {
            byte[] b = new byte[PicSize];
            for (int i = 0; i < PicSize; i++) b[i] = (byte)(Pix[i] >> 8);
            return BitmapSource.Create(PicWidth, PicHeight, 96, 96, PixelFormats.Rgb24, null, b, PicWidth * 3);
        }

        // Crop frame on the main view

        /// <summary>
        /// A frame made for a picture of another size starts anew: 80% of the picture, centred.
        /// </summary>
        private void CRCheckFrame()
        {
            if ((CR_PicWidth != PicWidth) || (CR_PicHeight != PicHeight) || (CR_Width < 1) || (CR_Height < 1))
            {
                CR_PicWidth = PicWidth;
                CR_PicHeight = PicHeight;
                CR_CenterX = PicWidth / 2.0;
                CR_CenterY = PicHeight / 2.0;
                CR_Width = PicWidth * 0.8;
                CR_Height = CRFixedRatio ? CR_Width / CR_Ratio : PicHeight * 0.8;
                CR_Angle = 0;
            }
        }

        private void CRShowTools()
        {
            CRCheckFrame();
            ShowInputPic(this, new RoutedEventArgs());
            CR_PictureBefore = MainImage.Source;
            Rect picture = new Rect(0, 0, PicWidth, PicHeight);
            CR_InnerImage = new ImageDrawing(GeomPixSource(), picture);
            CR_OuterRect = new RectangleGeometry(picture);
            CR_InnerRect = new RectangleGeometry();
            CR_GroupRect = new GeometryGroup();
            CR_GroupRect.FillRule = FillRule.EvenOdd;
            CR_GroupRect.Children.Add(CR_OuterRect);
            CR_GroupRect.Children.Add(CR_InnerRect);
            CR_UIDrawingGroup = new DrawingGroup();
            CR_MainDrawingGroup = new DrawingGroup();
            CR_MainDrawingGroup.Children.Add(CR_InnerImage);
            CR_MainDrawingGroup.Children.Add(CR_UIDrawingGroup);
            // The clip keeps the drawing exactly picture-sized, so mouse positions scale simply.
            CR_MainDrawingGroup.ClipGeometry = new RectangleGeometry(picture);
            CR_ToolsShown = true;
            CRDraw();
            CR_Image = new DrawingImage(CR_MainDrawingGroup);
            MainImage.Source = CR_Image;
        }

        private void CRHideTools()
        {
            CR_ToolsShown = false;
            CRStopMoving();
            if (MainImage.Source == CR_Image) MainImage.Source = CR_PictureBefore;
            CR_PictureBefore = null;
            CR_Image = null;
        }

        /// <summary>
        /// False (and the tools count as hidden) once another picture took MainImage's place, as
        /// after opening a picture, Undo or accepting a result.
        /// </summary>
        private bool CRToolsStillShown()
        {
            if (CR_ToolsShown && (MainImage.Source != CR_Image)) CRHideTools();
            return CR_ToolsShown;
        }

        private void CRDraw()
        {
            double w = CR_Width, h = CR_Height, x0 = CR_CenterX - w / 2, y0 = CR_CenterY - h / 2;
            double unit = Math.Max(PicWidth, PicHeight) / 400.0;
            RotateTransform rotate = new RotateTransform(CR_Angle, CR_CenterX, CR_CenterY);
            CR_InnerRect.Rect = new Rect(x0, y0, w, h);
            CR_InnerRect.Transform = rotate;
            // The frame and the lines of thirds.
            GeometryGroup lines = new GeometryGroup();
            lines.Children.Add(new RectangleGeometry(new Rect(x0, y0, w, h)));
            for (int k = 1; k < 3; k++)
            {
                lines.Children.Add(new LineGeometry(new Point(x0 + w * k / 3, y0), new Point(x0 + w * k / 3, y0 + h)));
                lines.Children.Add(new LineGeometry(new Point(x0, y0 + h * k / 3), new Point(x0 + w, y0 + h * k / 3)));
            }
            lines.Transform = rotate;
            CR_Lines = new GeometryDrawing(null, new Pen((CR_NetAbove || CR_CenterMoving) ? Brushes.Yellow : Brushes.White, unit), lines);
            CR_Dot00 = CRDot(-1, -1, CR_Dot00Above || CR_Dot00Moving, unit);
            CR_Dot02 = CRDot(1, -1, CR_Dot02Above || CR_Dot02Moving, unit);
            CR_Dot20 = CRDot(-1, 1, CR_Dot20Above || CR_Dot20Moving, unit);
            CR_Dot22 = CRDot(1, 1, CR_Dot22Above || CR_Dot22Moving, unit);
            CR_UIDrawingGroup.Children.Clear();
            CR_UIDrawingGroup.Children.Add(new GeometryDrawing(new SolidColorBrush(Color.FromArgb(128, 0, 0, 0)), null, CR_GroupRect));
            CR_UIDrawingGroup.Children.Add(CR_Lines);
            CR_UIDrawingGroup.Children.Add(CR_Dot00);
            CR_UIDrawingGroup.Children.Add(CR_Dot02);
            CR_UIDrawingGroup.Children.Add(CR_Dot20);
            CR_UIDrawingGroup.Children.Add(CR_Dot22);
            CRShowFrame();
        }

        private GeometryDrawing CRDot(int sx, int sy, bool active, double unit)
        {
            return new GeometryDrawing(active ? Brushes.Yellow : Brushes.White, new Pen(Brushes.Black, unit / 2),
                new EllipseGeometry(CRCorner(sx, sy), unit * 4, unit * 4));
        }

        /// <summary>
        /// A corner of the frame in picture coordinates; sx, sy are -1 (left, top) or 1 (right, bottom).
        /// </summary>
        private Point CRCorner(int sx, int sy)
        {
            double u = sx * CR_Width / 2, v = sy * CR_Height / 2;
            double a = CR_Angle * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a);
            return new Point(CR_CenterX + u * c - v * s, CR_CenterY + u * s + v * c);
        }

        private void CRShowFrame()
        {
            tbCRWidth.Text = Math.Round(CR_Width).ToString();
            tbCRHeight.Text = Math.Round(CR_Height).ToString();
            tbCRCenterX.Text = Math.Round(CR_CenterX).ToString();
            tbCRCenterY.Text = Math.Round(CR_CenterY).ToString();
            tbCRAngle.Text = Math.Round(CR_Angle, 2).ToString();
        }

        private static double CRNormAngle(double a)
        {
            a %= 360;
            if (a > 180) a -= 360;
            if (a <= -180) a += 360;
            return a;
        }

        private Point CRMousePoint(MouseEventArgs e)
        {
            Point p = e.GetPosition(MainImage);
            double k = PicWidth / MainImage.ActualWidth;
            return new Point(p.X * k, p.Y * k);
        }

        /// <summary>
        /// Sets the ...Above flags for the mouse at p (picture coordinates); true when one changed.
        /// </summary>
        private bool CRHover(Point p)
        {
            double r = Math.Max(PicWidth, PicHeight) / 50.0;
            bool d00 = (CRCorner(-1, -1) - p).Length < r;
            bool d02 = !d00 && (CRCorner(1, -1) - p).Length < r;
            bool d20 = !d00 && !d02 && (CRCorner(-1, 1) - p).Length < r;
            bool d22 = !d00 && !d02 && !d20 && (CRCorner(1, 1) - p).Length < r;
            double a = CR_Angle * Math.PI / 180, dx = p.X - CR_CenterX, dy = p.Y - CR_CenterY;
            double u = dx * Math.Cos(a) + dy * Math.Sin(a), v = -dx * Math.Sin(a) + dy * Math.Cos(a);
            bool net = !(d00 || d02 || d20 || d22) && (Math.Abs(u) <= CR_Width / 2) && (Math.Abs(v) <= CR_Height / 2);
            bool changed = (d00 != CR_Dot00Above) || (d02 != CR_Dot02Above) || (d20 != CR_Dot20Above) || (d22 != CR_Dot22Above) || (net != CR_NetAbove);
            CR_Dot00Above = d00;
            CR_Dot02Above = d02;
            CR_Dot20Above = d20;
            CR_Dot22Above = d22;
            CR_NetAbove = net;
            return changed;
        }

        private void CRMouseDown(MouseButtonEventArgs e, bool rotate)
        {
            if (!CRToolsStillShown()) return;
            Point p = CRMousePoint(e);
            CR_oldX = p.X;
            CR_oldY = p.Y;
            // The button may be released outside the picture, as when a corner goes to the edge.
            MainImage.CaptureMouse();
            if (rotate)
            {
                CR_RotatingInProgress = true;
                return;
            }
            CRHover(p);
            Point f;
            if (CR_Dot00Above) { CR_Dot00Moving = true; f = CRCorner(1, 1); }
            else if (CR_Dot02Above) { CR_Dot02Moving = true; f = CRCorner(-1, 1); }
            else if (CR_Dot20Above) { CR_Dot20Moving = true; f = CRCorner(1, -1); }
            else if (CR_Dot22Above) { CR_Dot22Moving = true; f = CRCorner(-1, -1); }
            else if (CR_NetAbove) { CR_CenterMoving = true; f = p; }
            else { CR_CreatingNewFrame = true; f = p; }
            CR_FixedX = f.X;
            CR_FixedY = f.Y;
            CRDraw();
        }

        private void CRMouseMove(MouseEventArgs e)
        {
            if (!CRToolsStillShown()) return;
            Point p = CRMousePoint(e);
            if (CR_RotatingInProgress)
            {
                double a0 = Math.Atan2(CR_oldY - CR_CenterY, CR_oldX - CR_CenterX);
                double a1 = Math.Atan2(p.Y - CR_CenterY, p.X - CR_CenterX);
                CR_Angle = CRNormAngle(CR_Angle + (a1 - a0) * 180 / Math.PI);
            }
            else if (CR_Dot00Moving || CR_Dot02Moving || CR_Dot20Moving || CR_Dot22Moving || CR_CreatingNewFrame)
            {
                CRDragCorner(p);
            }
            else if (CR_CenterMoving)
            {
                CR_CenterX += p.X - CR_oldX;
                CR_CenterY += p.Y - CR_oldY;
            }
            else if (!CRHover(p))
            {
                return;
            }
            CR_oldX = p.X;
            CR_oldY = p.Y;
            CRDraw();
        }

        private void CRMouseUp(MouseButtonEventArgs e)
        {
            if (!CRToolsStillShown()) return;
            CRStopMoving();
            CRDraw();
        }

        private void CRStopMoving()
        {
            CR_Dot00Moving = false;
            CR_Dot02Moving = false;
            CR_Dot20Moving = false;
            CR_Dot22Moving = false;
            CR_CenterMoving = false;
            CR_CreatingNewFrame = false;
            CR_RotatingInProgress = false;
            MainImage.ReleaseMouseCapture();
        }

        /// <summary>
        /// The frame spans from the fixed corner to p, keeping its angle (and its ratio when fixed).
        /// </summary>
        private void CRDragCorner(Point p)
        {
            double a = CR_Angle * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a);
            double dx = p.X - CR_FixedX, dy = p.Y - CR_FixedY;
            double u = dx * c + dy * s, v = -dx * s + dy * c;
            if (CRFixedRatio)
            {
                double w = Math.Max(Math.Abs(u), Math.Abs(v) * CR_Ratio);
                u = (u < 0 ? -1 : 1) * w;
                v = (v < 0 ? -1 : 1) * w / CR_Ratio;
            }
            CR_Width = Math.Abs(u);
            CR_Height = Math.Abs(v);
            CR_CenterX = CR_FixedX + (u * c - v * s) / 2;
            CR_CenterY = CR_FixedY + (u * s + v * c) / 2;
        }

        private void CRKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter) CRReadFrame(false);
        }

        private void CRHeightKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter) CRReadFrame(true);
        }

        /// <summary>
        /// Takes the typed frame; with a fixed ratio the typed width (or the height, when
        /// heightLeads) sets the other side.
        /// </summary>
        private void CRReadFrame(bool heightLeads)
        {
            double w, h, v;
            if (double.TryParse(tbCRWidth.Text, out w) && (w >= 1)) CR_Width = w;
            if (double.TryParse(tbCRHeight.Text, out h) && (h >= 1)) CR_Height = h;
            if (CRFixedRatio)
            {
                if (heightLeads) CR_Width = CR_Height * CR_Ratio;
                else CR_Height = CR_Width / CR_Ratio;
            }
            if (double.TryParse(tbCRCenterX.Text, out v)) CR_CenterX = v;
            if (double.TryParse(tbCRCenterY.Text, out v)) CR_CenterY = v;
            if (double.TryParse(tbCRAngle.Text, out v)) CR_Angle = CRNormAngle(v);
            CR_PicWidth = PicWidth;
            CR_PicHeight = PicHeight;
            if (CR_ToolsShown) CRDraw(); else CRShowFrame();
        }

        private void CR_X_Click(object sender, RoutedEventArgs e)
        {
            CRFixedRatio = !CRFixedRatio;
            if (CRFixedRatio && (CR_Width >= 1) && (CR_Height >= 1)) CR_Ratio = CR_Width / CR_Height;
            tbCRFixRatio.FontWeight = CRFixedRatio ? FontWeights.Bold : FontWeights.Normal;
        }

        // Turns and flips. The orientation follows the EXIF tag's numbers: 2 mirror left-right,
        // 3 turn 180°, 4 mirror top-bottom, 5 transpose, 6 turn 90° clockwise, 7 transverse,
        // 8 turn 270° clockwise (1 leaves the picture as it is).

        private void CR_R90Click(object sender, RoutedEventArgs e)
        {
            CRRotate(6);
        }

        private void CR_R180Click(object sender, RoutedEventArgs e)
        {
            CRRotate(3);
        }

        private void CR_R270Click(object sender, RoutedEventArgs e)
        {
            CRRotate(8);
        }

        // Mirrors about the horizontal axis (top-bottom), as its tooltip says.
        private void CR_FlipHClick(object sender, RoutedEventArgs e)
        {
            CRRotate(4);
        }

        // Mirrors about the vertical axis (left-right).
        private void CR_FlipVClick(object sender, RoutedEventArgs e)
        {
            CRRotate(2);
        }

        private void CR_RExifClick(object sender, RoutedEventArgs e)
        {
            CRRotate(ExifOrientation);
            // The turn puts the picture upright.
            if (FilterGroupShown == FilterGroup.Rotate) ExifOrientation = 1;
        }

        private void CRRotate(int orientation)
        {
            FilterGroupCurrent = FilterGroup.Rotate;
            PrepareFilterExecution();
            if ((Pix != null) && (!FilterAtWork))
            {
                // Turns and flips add up: a shown turn is accepted before the next one, so that
                // 90° twice gives 180° and a flip after a turn keeps the turn.
                if (FilterGroupShown == FilterGroup.Rotate) AcceptOutput();
                FilterAtWork = true;
                HidePreviewTooltip();
                if (CR_ToolsShown) CRHideTools();
                CRRotateMainCall(orientation);
                ShowResult(FOutputImage, PixOutput);
                ShowOutputPic(this, new RoutedEventArgs());
                HidePreviewTooltip();
                FilterAtWork = false;
            }
        }

        private void CRRotateMainCall(int orientation)
        {
            CRS_Orientation = orientation;
            bool swap = (orientation >= 5) && (orientation <= 8);
            CRS_Width = swap ? PicHeight : PicWidth;
            CRS_Height = swap ? PicWidth : PicHeight;
            if (!AllocateOutput(PicSize)) { return; }
            TaskName = LocalString("s_Rotate");
            TaskID = 41;
            RunComplexTask();
            SetOutputSize(CRS_Width, CRS_Height);
        }

        private static void CRRotateMultiCore(int i1, int i2)
        {
            for (int i = i1; i < i2; i++)
            {
                if (i % 3 == 0)
                {
                    // (x, y) in the output, (sx, sy) the source pixel that lands there.
                    int p = i / 3, x = p % CRS_Width, y = p / CRS_Width, sx, sy;
                    switch (CRS_Orientation)
                    {
                        case 2: sx = PicWidth - 1 - x; sy = y; break;
                        case 3: sx = PicWidth - 1 - x; sy = PicHeight - 1 - y; break;
                        case 4: sx = x; sy = PicHeight - 1 - y; break;
                        case 5: sx = y; sy = x; break;
                        case 6: sx = y; sy = PicHeight - 1 - x; break;
                        case 7: sx = PicWidth - 1 - y; sy = PicHeight - 1 - x; break;
                        case 8: sx = PicWidth - 1 - y; sy = x; break;
                        default: sx = x; sy = y; break;
                    }
                    int s = 3 * (sy * PicWidth + sx);
                    PixOutput[i] = Pix[s];
                    PixOutput[i + 1] = Pix[s + 1];
                    PixOutput[i + 2] = Pix[s + 2];
                    NF_progress += 1;
                }
            }
        }
    }
}
