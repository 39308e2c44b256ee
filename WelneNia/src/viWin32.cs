using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;

namespace WelneNia
{
    /// <summary> Win32 calls for moving the colour picker's popup window </summary>
    public static class viWin32
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct POINT
        {
            public int X;
            public int Y;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(out POINT lpPoint);

        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

        [DllImport("user32.dll")]
        private static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        private const int LOGPIXELSX = 88;
        private const int LOGPIXELSY = 90;
        private static readonly IntPtr HWND_TOP = IntPtr.Zero;
        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOMOVE = 0x0002;
        private const uint SWP_NOACTIVATE = 0x0010;

        /// <summary> Screen pixels per device-independent unit, horizontally and vertically </summary>
        private static void ScreenScale(out double sx, out double sy)
        {
            IntPtr hdc = GetDC(IntPtr.Zero);
            // 96 DPI is 1:1. For example, 144 DPI gives 1.5 screen pixels per unit. The DC of the
            // whole screen (hWnd zero) is used.
            sx = GetDeviceCaps(hdc, LOGPIXELSX) / 96.0;
            sy = GetDeviceCaps(hdc, LOGPIXELSY) / 96.0;
            ReleaseDC(IntPtr.Zero, hdc);
            // A failed query returns 0. Without this fallback, MousePosition would divide by zero
            // and return infinite coordinates.
            if (sx <= 0) sx = 1;
            if (sy <= 0) sy = 1;
        }

        /// <summary> The cursor's screen position in device-independent units (1/96 inch) </summary>
        public static Point MousePosition()
        {
            POINT p;
            GetCursorPos(out p);
            double sx, sy;
            ScreenScale(out sx, out sy);
            // Pixels are divided by the scale to get units. For example, pixel 300 at scale 1.5 is
            // 200.
            return new Point(p.X / sx, p.Y / sy);
        }

        private static IntPtr PopupHandle(Popup pop)
        {
            if (pop == null || pop.Child == null) return IntPtr.Zero;
            // The popup's content lives in its own window, whose handle comes from the child's
            // presentation source. With no source, zero is returned and the callers do nothing.
            HwndSource source = PresentationSource.FromVisual(pop.Child) as HwndSource;
            return source == null ? IntPtr.Zero : source.Handle;
        }

        /// <summary> Moves the popup's window by dx, dy device-independent units </summary>
        public static void Popup_Move(Popup pop, int dx, int dy, bool repaint)
        {
            IntPtr hwnd = PopupHandle(pop);
            if (hwnd == IntPtr.Zero) return;
            RECT r;
            if (!GetWindowRect(hwnd, out r)) return;
            double sx, sy;
            ScreenScale(out sx, out sy);
            // Offsets are scaled to pixels and rounded; for example, dx 10 at scale 1.5 moves 15
            // pixels. Width and height are passed unchanged, so only the position changes.
            MoveWindow(hwnd, r.Left + (int)Math.Round(dx * sx), r.Top + (int)Math.Round(dy * sy),
                r.Right - r.Left, r.Bottom - r.Top, repaint);
        }

        /// <summary> Brings the popup's window to the top of the z-order </summary>
        public static void Popup_SetZOrderTop(Popup pop)
        {
            IntPtr hwnd = PopupHandle(pop);
            if (hwnd == IntPtr.Zero) return;
            // These flags keep position and size and do not take focus, so only the z-order
            // changes.
            SetWindowPos(hwnd, HWND_TOP, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_NOACTIVATE);
        }
    }
}
