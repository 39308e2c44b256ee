/*
 * Shows what a filter will do before it is applied by running it on a small cut of the picture and
 * showing the cut before and after in a popup. GenPreview climbs from the changed control to the
 * tool panel holding it and starts that tool's preview. Preview_Cut swaps Pix and the picture size
 * for the cut and sets FilterAtWork; Preview_AfterFilter shows the result and puts the full
 * picture back from the static Preview_Full fields, so those two calls must come in pairs. A
 * threading timer hides the popup; dragging its frame moves it, and dragging a picture moves the
 * cut point PreviewX/PreviewY.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // Preview tooltip: a filter run on a small cut of the picture, shown before and after

        private const int PreviewDefaultSize = 300;
        private const int PreviewHideDelay = 7000; // ms from the last preview until the popup hides

        private int PreviewSize = PreviewDefaultSize; // side of the cut in pixels
        /// <summary>
        /// Shown as the popup's title in Preview_AfterFilter.
        /// </summary>
        private string Preview_LastFilterName = "";

        // The picture and the output that the preview puts aside while it runs on the cut
        private static ushort[] Preview_FullPix;
        /// <summary>
        /// Preview_AfterFilter restores these into Pix, PixOutput and the sizes, then drops the
        /// array references.
        /// </summary>
        private static ushort[] Preview_FullOutput;
        private static int Preview_FullWidth;
        private static int Preview_FullHeight;
        private static int Preview_FullSize;
        private static int Preview_FullOutputWidth;
        private static int Preview_FullOutputHeight;
        private static FilterGroup Preview_Group;
        /// <summary>
        /// Above 1 only for geometry groups, where the whole picture is shrunk. Mouse drags on the
        /// popup's pictures are multiplied by it to get picture pixels.
        /// </summary>
        private double Preview_Scale = 1; // pixels of the picture per pixel of the cut
        private string Preview_PointFile; // the picture that PreviewX/PreviewY belong to
        private Border Preview_Border;
        private Point Preview_DragPoint;

        /// <summary>
        /// Built on the first Preview_Cut rather than at start-up.
        /// </summary>
        private void Preview_Create()
        {
            Preview_tbInfo = new TextBlock();
            Preview_tbInfo.FontWeight = FontWeights.Bold;
            Preview_tbInfo.Margin = new Thickness(0, 0, 0, 4);
            Preview_tbHint = new TextBlock();
            Preview_tbHint.TextWrapping = TextWrapping.Wrap;
            Preview_tbHint.Margin = new Thickness(0, 4, 0, 0);
            Preview_imBefore = new Image();
            Preview_imBefore.Margin = new Thickness(0, 0, 4, 0);
            Preview_imAfter = new Image();
            StackPanel images = new StackPanel();
            images.Orientation = Orientation.Horizontal;
            // Both pictures start the same cut-point drag.
            foreach (Image im in new Image[] { Preview_imBefore, Preview_imAfter })
            {
                im.Stretch = Stretch.Uniform;
                im.Cursor = Cursors.SizeAll;
                im.MouseLeftButtonDown += Preview_ImageMouseDown;
                images.Children.Add(im);
            }
            StackPanel content = new StackPanel();
            content.Children.Add(Preview_tbInfo);
            content.Children.Add(images);
            content.Children.Add(Preview_tbHint);
            Preview_Border = new Border();
            Preview_Border.Child = content;
            Preview_Border.Padding = new Thickness(6);
            Preview_Border.Background = SystemColors.InfoBrush;
            Preview_Border.BorderBrush = SystemColors.ActiveBorderBrush;
            Preview_Border.BorderThickness = new Thickness(1);
            Preview_Border.MouseLeftButtonDown += Preview_BorderMouseDown;
            Preview_Border.MouseMove += Preview_MouseMove;
            Preview_Border.MouseLeftButtonUp += Preview_MouseUp;
            // While the mouse is over the popup it stays open; leaving restarts the hide delay
            // unless a drag holds the mouse.
            Preview_Border.MouseEnter += (s, e) => Preview_Timer.Change(Timeout.Infinite, Timeout.Infinite);
            Preview_Border.MouseLeave += (s, e) =>
            {
                if (!Preview_Dragging && !Preview_imDragging) Preview_Timer.Change(PreviewHideDelay, Timeout.Infinite);
            };
            Preview_ToolTip = new Popup();
            Preview_ToolTip.Child = Preview_Border;
            Preview_ToolTip.Placement = PlacementMode.Left;
            // With StaysOpen true, clicks elsewhere do not close the popup; only
            // HidePreviewTooltip does.
            Preview_ToolTip.StaysOpen = true;
            // The timer fires on a pool thread, so it posts HidePreviewTooltip to the window's
            // dispatcher. It is created stopped, with both times Infinite.
            Preview_Timer = new System.Threading.Timer(state => Dispatcher.BeginInvoke(new Action(HidePreviewTooltip)),
                null, Timeout.Infinite, Timeout.Infinite);
        }

        // Every filter slider: runs the preview of the tool whose panel holds the control
        private void GenPreview(object sender, RoutedEventArgs e)
        {
            // No preview starts before start-up ends, without a picture, or while a filter or
            // another preview holds Pix.
            if (!StartUpCompleted || (Pix == null) || FilterAtWork || AtWork) return;
            Preview_Sender = sender;
            // Every new preview starts from the default cut size.
            PreviewSize = PreviewDefaultSize;
            // The first tool border found on the way up wins. A control in none of these panels
            // gets no preview.
            for (DependencyObject d = sender as DependencyObject; d != null; d = Preview_Parent(d))
            {
                if (d == CRLBorder) { CRLGenPreview(); return; }
                if (d == BFBorder) { BFGenPreview(); return; }
                if (d == ACBorder) { ACGenPreview(); return; }
                if (d == M2PBorder) { M2PGenPreview(); return; }
                if (d == LABCBBorder) { LABCBGenPreview(); return; }
                if (d == BWLBorder) { BWLGenPreview(); return; }
                if (d == LUBorder) { LUGenPreview(); return; }
                if (d == HDRFBorder) { HDRFGenPreview(); return; }
                if (d == GBBorder) { GBGenPreview(); return; }
                if (d == NFBorder) { NFGenPreview(); return; }
                if (d == DWTBorder) { DWTGenPreview(); return; }
                if (d == USMBorder) { USMGenPreview(); return; }
                if (d == SHBorder) { SHGenPreview(); return; }
            }
        }

        /// <summary>
        /// The visual parent is used when there is one; otherwise the logical parent carries the
        /// climb, as for content elements. VisualTreeHelper.GetParent would throw on those because
        /// they are neither Visual nor Visual3D.
        /// </summary>
        private static DependencyObject Preview_Parent(DependencyObject d)
        {
            DependencyObject parent = null;
            if ((d is Visual) || (d is Visual3D)) parent = VisualTreeHelper.GetParent(d);
            return parent ?? LogicalTreeHelper.GetParent(d);
        }

        // Filters that move pixels or change the frame: they are previewed on the whole picture
        // made small, and the masks do not apply to them
        private static bool IsGeometryGroup(FilterGroup g)
        {
            return (g == FilterGroup.Crop) || (g == FilterGroup.Lens) || (g == FilterGroup.Rotate)
                || (g == FilterGroup.Resize) || (g == FilterGroup.Frame);
        }

        /// <summary>
        /// Must be followed by Preview_AfterFilter, which undoes every swap made here.
        /// </summary>
        private void Preview_Cut(FilterGroup g)
        {
            if (Preview_ToolTip == null) Preview_Create();
            // While Pix holds the cut, no filter, Ok or other preview may start
            FilterAtWork = true;
            Preview_Group = g;
            // The full picture and any shown output are put aside, since Pix and PixOutput are
            // about to point at the cut.
            Preview_FullPix = Pix;
            Preview_FullWidth = PicWidth;
            Preview_FullHeight = PicHeight;
            Preview_FullSize = PicSize;
            Preview_FullOutput = PixOutput;
            Preview_FullOutputWidth = OutputWidth;
            Preview_FullOutputHeight = OutputHeight;
            // A shown result of another group is accepted before this group's filter runs
            // (PrepareFilterExecution), so the preview starts from that result
            ushort[] source = Pix;
            int sw = PicWidth, sh = PicHeight;
            // The output is used only when it shows a different group's result. A result of the
            // same group would be replaced by this filter, so the cut comes from the untouched
            // picture.
            if ((PixOutput != null) && (FilterGroupShown != FilterGroup.None) && (FilterGroupShown != g))
            {
                source = PixOutput;
                sw = OutputWidth;
                sh = OutputHeight;
            }
            // The point resets to the centre after a picture change or when it lies outside the
            // source, as after a crop shrank the output.
            if ((Preview_PointFile != PicFileName_Current) || (PreviewX < 0) || (PreviewY < 0)
                || (PreviewX >= sw) || (PreviewY >= sh))
            {
                PreviewX = sw / 2;
                PreviewY = sh / 2;
                Preview_PointFile = PicFileName_Current;
            }
            int w, h, x0 = 0, y0 = 0;
            if (IsGeometryGroup(g))
            {
                // The long side is brought down to PreviewSize, e.g. 6000 × 4000 with 300 gives
                // scale 20 and a 300 × 200 cut. A 200 × 100 picture gives scale 1 and is taken
                // whole.
                Preview_Scale = Math.Max(1.0, (double)Math.Max(sw, sh) / PreviewSize);
                w = Math.Max(1, (int)(sw / Preview_Scale));
                h = Math.Max(1, (int)(sh / Preview_Scale));
            }
            else
            {
                Preview_Scale = 1;
                w = Math.Min(PreviewSize, sw);
                h = Math.Min(PreviewSize, sh);
                // The cut is centred on the point but kept inside the picture, e.g. sw 1000, w
                // 300, PreviewX 950 gives x0 = min(800, 700) = 700. PreviewX is then moved to 850,
                // the cut's real centre, so later drags start from there.
                x0 = Math.Min(Math.Max(PreviewX - w / 2, 0), sw - w);
                y0 = Math.Min(Math.Max(PreviewY - h / 2, 0), sh - h);
                PreviewX = x0 + w / 2;
                PreviewY = y0 + h / 2;
            }
            ushort[] cut = new ushort[3 * w * h];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    // Every Preview_Scale-th pixel is taken, with no averaging. Since w is sw /
                    // Preview_Scale rounded down, the last column stays inside the row. For
                    // geometry groups x0 and y0 stay 0.
                    int src = 3 * ((y0 + (int)(y * Preview_Scale)) * sw + x0 + (int)(x * Preview_Scale));
                    int dst = 3 * (y * w + x);
                    cut[dst] = source[src];
                    cut[dst + 1] = source[src + 1];
                    cut[dst + 2] = source[src + 2];
                }
            }
            // From here until Preview_AfterFilter, the filter sees the cut as the whole picture.
            Pix = cut;
            PicWidth = w;
            PicHeight = h;
            PicSize = 3 * w * h;
            // Without an output of its own, a filter that stops early leaves nothing to show
            PixOutput = null;
        }

        private void Preview_BeforeFilter()
        {
            // The pictures are resized only when the cut's size changed. They are sized in pixels
            // of the cut, and the hint wraps at the width of both plus the gap.
            if ((PicWidth != PreviewOldW) || (PicHeight != PreviewOldH))
            {
                PreviewOldW = PicWidth;
                PreviewOldH = PicHeight;
                Preview_imBefore.Width = PicWidth;
                Preview_imBefore.Height = PicHeight;
                Preview_imAfter.Width = PicWidth;
                Preview_imAfter.Height = PicHeight;
                Preview_tbHint.MaxWidth = 2 * PicWidth + Preview_imBefore.Margin.Right;
            }
            // Pix holds the cut here, so the before picture is the cut itself.
            ShowResult(Preview_imBefore, Pix);
            Preview_tbHint.Text = LocalString("s_PreviewHint");
        }

        private void Preview_AfterFilter()
        {
            // A null output means the filter gave no result, and the popup says the preview
            // failed.
            if (PixOutput != null)
            {
                ShowResult(Preview_imAfter, PixOutput);
                Preview_tbInfo.Text = Preview_LastFilterName;
            }
            else
            {
                Preview_imAfter.Source = null;
                Preview_tbInfo.Text = Preview_LastFilterName + ": " + LocalString("s_PreviewFailed");
            }
            // The full picture and output go back in place. SetOutputSize is used for the output's
            // size rather than plain assignment.
            Pix = Preview_FullPix;
            PicWidth = Preview_FullWidth;
            PicHeight = Preview_FullHeight;
            PicSize = Preview_FullSize;
            PixOutput = Preview_FullOutput;
            SetOutputSize(Preview_FullOutputWidth, Preview_FullOutputHeight);
            // Clearing the statics lets the full arrays be held only by Pix and PixOutput.
            Preview_FullPix = null;
            Preview_FullOutput = null;
            // Pix is whole again, so filters and previews may start.
            FilterAtWork = false;
            if (Preview_Sender != Preview_LastSender)
            {
                // A preview raised by another control opens beside that control
                Preview_ToolTip.IsOpen = false;
                Preview_ToolTip.PlacementTarget = Preview_Sender as UIElement;
                // Any offset from dragging the frame is dropped when the popup moves to a new
                // control.
                Preview_ToolTip.HorizontalOffset = 0;
                Preview_ToolTip.VerticalOffset = 0;
                Preview_LastSender = Preview_Sender;
            }
            Preview_ToolTip.IsOpen = true;
            // The hide delay starts only when nothing holds the popup open: no drag and no mouse
            // over it.
            if (!Preview_Dragging && !Preview_imDragging && !Preview_Border.IsMouseOver)
                Preview_Timer.Change(PreviewHideDelay, Timeout.Infinite);
        }

        private void Preview_Refresh()
        {
            // Reruns the preview for the last control that raised one, e.g. after the cut point
            // moved.
            if (Preview_Sender != null) GenPreview(Preview_Sender, null);
        }

        private void HidePreviewTooltip()
        {
            if (Preview_ToolTip == null) return;
            // Also runs from the timer, so the timer is stopped first in case this call came
            // directly.
            Preview_Timer.Change(Timeout.Infinite, Timeout.Infinite);
            // A hide during a drag must release the capture, or the border would keep taking all
            // mouse input.
            if (Preview_Dragging || Preview_imDragging) Preview_Border.ReleaseMouseCapture();
            Preview_Dragging = false;
            Preview_imDragging = false;
            Preview_ToolTip.IsOpen = false;
        }

        // Right click on the output picture: the next preview shows the cut around that point
        private void Preview_imOutputMouseClick(object sender, MouseButtonEventArgs e)
        {
            // A zero size would divide by zero below.
            if ((Pix == null) || (OutputImage.ActualWidth == 0) || (OutputImage.ActualHeight == 0)) return;
            Point p = e.GetPosition(OutputImage);
            // Scales from the shown image to picture pixels, e.g. a click at x 200 on an image
            // shown 800 wide, with PicWidth 4000, gives PreviewX 1000.
            PreviewX = (int)(p.X * PicWidth / OutputImage.ActualWidth);
            PreviewY = (int)(p.Y * PicHeight / OutputImage.ActualHeight);
            Preview_PointFile = PicFileName_Current;
            // A closed popup is not opened; the point is only used by the next preview.
            if ((Preview_ToolTip != null) && Preview_ToolTip.IsOpen) Preview_Refresh();
        }

        // The mouse position in the main window's units, which the popup's offsets use
        private Point Preview_MousePoint(MouseEventArgs e)
        {
            return PointFromScreen(Preview_Border.PointToScreen(e.GetPosition(Preview_Border)));
        }

        // Dragging the frame moves the popup
        private void Preview_BorderMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Capturing the mouse keeps the moves and the release coming even when the pointer
            // leaves the popup.
            Preview_Dragging = true;
            Preview_DragPoint = Preview_MousePoint(e);
            Preview_Timer.Change(Timeout.Infinite, Timeout.Infinite);
            Preview_Border.CaptureMouse();
        }

        // Dragging a picture moves the cut point over the photo
        private void Preview_ImageMouseDown(object sender, MouseButtonEventArgs e)
        {
            Preview_imDragging = true;
            Preview_DragPoint = Preview_MousePoint(e);
            Preview_Timer.Change(Timeout.Infinite, Timeout.Infinite);
            Preview_Border.CaptureMouse();
            // Marked handled so the border's own handler does not also start a frame drag.
            e.Handled = true;
        }

        private void Preview_MouseMove(object sender, MouseEventArgs e)
        {
            // Only the frame drag follows the mouse; a picture drag acts once, on release.
            if (!Preview_Dragging) return;
            Point p = Preview_MousePoint(e);
            // Only the change since the last move is added, so the popup keeps its place relative
            // to the pointer.
            Preview_ToolTip.HorizontalOffset += p.X - Preview_DragPoint.X;
            Preview_ToolTip.VerticalOffset += p.Y - Preview_DragPoint.Y;
            Preview_DragPoint = p;
        }

        private void Preview_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Read before the flags are cleared below.
            bool moveCut = Preview_imDragging;
            Point p = Preview_MousePoint(e);
            Preview_Dragging = false;
            Preview_imDragging = false;
            Preview_Border.ReleaseMouseCapture();
            if (moveCut)
            {
                // The picture follows the mouse: dragging it to the right brings its left part into view
                PreviewX -= (int)((p.X - Preview_DragPoint.X) * Preview_Scale);
                PreviewY -= (int)((p.Y - Preview_DragPoint.Y) * Preview_Scale);
                // Clamped to the full picture, which is in place again here; Preview_Cut then
                // recentres the cut around the point.
                PreviewX = Math.Min(Math.Max(PreviewX, 0), Math.Max(PicWidth - 1, 0));
                PreviewY = Math.Min(Math.Max(PreviewY, 0), Math.Max(PicHeight - 1, 0));
                Preview_Refresh();
            }
            else
            {
                // A frame drag ends by restarting the hide delay.
                Preview_Timer.Change(PreviewHideDelay, Timeout.Infinite);
            }
        }
    }
}
