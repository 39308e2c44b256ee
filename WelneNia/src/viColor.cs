using System;
using System.Windows;
using System.Windows.Media;

namespace WelneNia
{
    /// <summary>
    /// Colour conversions (HSL, CIE xy/XYZ, LAB), white balance by Bradford adaptation and the
    /// gradient brushes of the colour panels.
    /// The 3x3 matrices are stored as [input, output]: a colour v is mapped to
    /// out[j] = m[0, j] * v[0] + m[1, j] * v[1] + m[2, j] * v[2], as BFMultiCore applies them.
    /// </summary>
    public static class viColor
    {
        /// <summary> White point D65 (XYZ, Y = 1) </summary>
        public static readonly double[] D65 = new double[] { 0.95047, 1.0, 1.08883 };

        /// <summary> Linear sRGB (0..1) to XYZ, D65 white </summary>
        public static readonly double[,] sRGBtoXYZmatrix = Transpose(new double[,]
        {
            { 0.4124564, 0.3575761, 0.1804375 },
            { 0.2126729, 0.7151522, 0.0721750 },
            { 0.0193339, 0.1191920, 0.9503041 }
        });

        /// <summary> XYZ to linear sRGB, D65 white </summary>
        public static readonly double[,] XYZtosRGBmatrix = Transpose(new double[,]
        {
            { 3.2404542, -1.5371385, -0.4985314 },
            { -0.9692660, 1.8760108, 0.0415560 },
            { 0.0556434, -0.2040259, 1.0572252 }
        });

        // Bradford cone response matrix and its inverse (rows: output, columns: input).
        private static readonly double[,] Bradford = new double[,]
        {
            { 0.8951, 0.2664, -0.1614 },
            { -0.7502, 1.7135, 0.0367 },
            { 0.0389, -0.0685, 1.0296 }
        };
        private static readonly double[,] BradfordInv = new double[,]
        {
            { 0.9869929, -0.1470543, 0.1599627 },
            { 0.4323053, 0.5183603, 0.0492912 },
            { -0.0085287, 0.0400428, 0.9684867 }
        };

        /// <summary> r, g, b in 0..1 to hue (degrees 0..360), saturation and lightness (0..1) </summary>
        public static void RGBtoHSL(double r, double g, double b, ref double h, ref double s, ref double l)
        {
            double max = Math.Max(r, Math.Max(g, b));
            double min = Math.Min(r, Math.Min(g, b));
            double d = max - min;
            l = (max + min) / 2;
            if (d == 0)
            {
                h = 0;
                s = 0;
                return;
            }
            s = (l <= 0.5) ? d / (max + min) : d / (2 - max - min);
            if (max == r) h = 60 * (g - b) / d;
            else if (max == g) h = 60 * (b - r) / d + 120;
            else h = 60 * (r - g) / d + 240;
            if (h < 0) h += 360;
        }

        /// <summary> Hue in degrees (any value, taken modulo 360), s and l in 0..1 to r, g, b in 0..1 </summary>
        public static void HSLtoRGB(double h, double s, double l, ref double r, ref double g, ref double b)
        {
            if (s < 0) s = 0;
            if (s > 1) s = 1;
            if (l < 0) l = 0;
            if (l > 1) l = 1;
            if (s == 0)
            {
                r = g = b = l;
                return;
            }
            h = h % 360;
            if (h < 0) h += 360;
            double q = (l < 0.5) ? l * (1 + s) : l + s - l * s;
            double p = 2 * l - q;
            r = HueToChannel(p, q, h + 120);
            g = HueToChannel(p, q, h);
            b = HueToChannel(p, q, h - 120);
        }

        private static double HueToChannel(double p, double q, double h)
        {
            if (h < 0) h += 360;
            if (h >= 360) h -= 360;
            if (h < 60) return p + (q - p) * h / 60;
            if (h < 180) return q;
            if (h < 240) return p + (q - p) * (240 - h) / 60;
            return p;
        }

        /// <summary>
        /// Chromaticity of a colour temperature: the CIE daylight locus from 4000 K up, the
        /// Planckian locus (cubic approximation) below. 6504 K gives the D65 point.
        /// </summary>
        public static void TempToxy(double kelvin, out double x, out double y)
        {
            double T = kelvin;
            if (T < 1667) T = 1667;
            if (T > 25000) T = 25000;
            if (T >= 4000)
            {
                if (T <= 7000)
                    x = -4.6070e9 / (T * T * T) + 2.9678e6 / (T * T) + 0.09911e3 / T + 0.244063;
                else
                    x = -2.0064e9 / (T * T * T) + 1.9018e6 / (T * T) + 0.24748e3 / T + 0.237040;
                y = -3.000 * x * x + 2.870 * x - 0.275;
            }
            else
            {
                x = -0.2661239e9 / (T * T * T) - 0.2343589e6 / (T * T) + 0.8776956e3 / T + 0.179910;
                if (T <= 2222)
                    y = -1.1063814 * x * x * x - 1.34811020 * x * x + 2.18555832 * x - 0.20219683;
                else
                    y = -0.9549476 * x * x * x - 1.37418593 * x * x + 2.09137015 * x - 0.16748867;
            }
        }

        /// <summary> {x, y, Y} to {X, Y, Z} </summary>
        public static void xyYToXYZ(double[] xyY, out double[] XYZ)
        {
            double x = xyY[0], y = xyY[1], Y = xyY[2];
            if (y == 0)
            {
                XYZ = new double[] { 0, 0, 0 };
                return;
            }
            XYZ = new double[] { x * Y / y, Y, (1 - x - y) * Y / y };
        }

        /// <summary>
        /// Bradford chromatic adaptation (XYZ to XYZ, stored [input, output]) that takes the white
        /// srcXYZ to the white dstXYZ. BFMultiCore passes the chosen temperature as dstXYZ and D65
        /// as srcXYZ, so a picture's neutral tones take the tint of that light: a low temperature
        /// warms the picture, as the temperature slider's tooltip says.
        /// </summary>
        public static double[,] PrepareBradfordMatrix(double[] dstXYZ, double[] srcXYZ)
        {
            double[] src = Apply(Bradford, srcXYZ);
            double[] dst = Apply(Bradford, dstXYZ);
            double[,] scale = new double[3, 3];
            for (int i = 0; i < 3; i++) scale[i, i] = dst[i] / src[i];
            // BradfordInv * scale * Bradford in row-output form, then stored as [input, output].
            return Transpose(Product(BradfordInv, Product(scale, Bradford)));
        }

        /// <summary>
        /// Composition of two maps stored [input, output]: b first, then a (as a * b with column
        /// vectors).
        /// </summary>
        public static double[,] MultMatrix(double[,] a, double[,] b)
        {
            return Product(b, a);
        }

        /// <summary> r, g, b (sRGB, 0..1) to CIE L (0..100), a, b; D65 white </summary>
        public static void RGBtoLAB(double r, double g, double b, ref double L, ref double A, ref double B)
        {
            double lr = ToLinear(r), lg = ToLinear(g), lb = ToLinear(b);
            double[,] m = sRGBtoXYZmatrix;
            double X = m[0, 0] * lr + m[1, 0] * lg + m[2, 0] * lb;
            double Y = m[0, 1] * lr + m[1, 1] * lg + m[2, 1] * lb;
            double Z = m[0, 2] * lr + m[1, 2] * lg + m[2, 2] * lb;
            double fx = LabF(X / D65[0]), fy = LabF(Y / D65[1]), fz = LabF(Z / D65[2]);
            L = 116 * fy - 16;
            A = 500 * (fx - fy);
            B = 200 * (fy - fz);
        }

        /// <summary> CIE L, a, b (D65) to r, g, b (sRGB, 0..1, not clamped) </summary>
        public static void LABtoRGB(double L, double A, double B, ref double r, ref double g, ref double b)
        {
            double fy = (L + 16) / 116;
            double fx = fy + A / 500;
            double fz = fy - B / 200;
            double X = D65[0] * LabFInv(fx), Y = D65[1] * LabFInv(fy), Z = D65[2] * LabFInv(fz);
            double[,] m = XYZtosRGBmatrix;
            r = FromLinear(m[0, 0] * X + m[1, 0] * Y + m[2, 0] * Z);
            g = FromLinear(m[0, 1] * X + m[1, 1] * Y + m[2, 1] * Z);
            b = FromLinear(m[0, 2] * X + m[1, 2] * Y + m[2, 2] * Z);
        }

        /// <summary> Horizontal gradient from c1 (left) to c2 (right) </summary>
        public static LinearGradientBrush CreateHorBrush(Color c1, Color c2)
        {
            return new LinearGradientBrush(c1, c2, new Point(0, 0.5), new Point(1, 0.5));
        }

        /// <summary> Vertical gradient from c1 (top) to c2 (bottom) </summary>
        public static LinearGradientBrush CreateVerBrush(Color c1, Color c2)
        {
            return new LinearGradientBrush(c1, c2, new Point(0.5, 0), new Point(0.5, 1));
        }

        /// <summary> Horizontal gradient from black to white </summary>
        public static LinearGradientBrush CreateBlackToWhiteBrush()
        {
            return CreateHorBrush(Colors.Black, Colors.White);
        }

        private static double ToLinear(double c)
        {
            if (c <= 0.04045) return c / 12.92;
            return Math.Pow((c + 0.055) / 1.055, 2.4);
        }

        private static double FromLinear(double c)
        {
            if (c <= 0.0031308) return 12.92 * c;
            return 1.055 * Math.Pow(c, 1 / 2.4) - 0.055;
        }

        private static double LabF(double t)
        {
            if (t > 216.0 / 24389) return Math.Pow(t, 1.0 / 3);
            return (24389.0 / 27 * t + 16) / 116;
        }

        private static double LabFInv(double f)
        {
            double t = f * f * f;
            if (t > 216.0 / 24389) return t;
            return (116 * f - 16) * 27 / 24389;
        }

        private static double[] Apply(double[,] m, double[] v)
        {
            double[] res = new double[3];
            for (int i = 0; i < 3; i++)
                res[i] = m[i, 0] * v[0] + m[i, 1] * v[1] + m[i, 2] * v[2];
            return res;
        }

        private static double[,] Product(double[,] a, double[,] b)
        {
            double[,] res = new double[3, 3];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    res[i, j] = a[i, 0] * b[0, j] + a[i, 1] * b[1, j] + a[i, 2] * b[2, j];
            return res;
        }

        private static double[,] Transpose(double[,] m)
        {
            double[,] res = new double[3, 3];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    res[i, j] = m[j, i];
            return res;
        }
    }
}
