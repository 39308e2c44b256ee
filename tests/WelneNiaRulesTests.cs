/*
 * Tests, run with xUnit, for WelneNia's colour conversions, two-equation solver, wavelet
 * shrinkage, resampling kernels, object serializer and the size of a Canon interop struct. Each
 * test calls the library's static or instance members directly and checks numeric results, mostly
 * within a tolerance. The wavelet test sets static VDWT and VFilter settings before calling
 * PerformDWT, so its results depend on that shared state. The Near comparer lets whole arrays of
 * doubles be compared within a tolerance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WelneNia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules WelneNia's filters and settings rest on, in the classes that need no WPF at run
    /// time.
    /// </summary>
    public class WelneNiaRulesTests
    {
        [Fact]
        public void ColourConversionsGoBothWays()
        {
            double h = 0, s = 0, l = 0, r = 0, g = 0, b = 0;
            // Pure red must give hue 0, saturation 1 and lightness 0.5, and a grey must give
            // saturation 0.
            viColor.RGBtoHSL(1, 0, 0, ref h, ref s, ref l);
            Assert.Equal(new[] { 0, 1, 0.5 }, new[] { h, s, l });
            viColor.RGBtoHSL(0.3, 0.3, 0.3, ref h, ref s, ref l);
            Assert.Equal(0, s);
            viColor.RGBtoHSL(0.2, 0.4, 0.7, ref h, ref s, ref l);
            // Converting an arbitrary colour to HSL and back must return the same RGB to within
            // 1e-9.
            viColor.HSLtoRGB(h, s, l, ref r, ref g, ref b);
            Assert.Equal(new[] { 0.2, 0.4, 0.7 }, new[] { r, g, b }, new Near(1e-9));

            double L = 0, A = 0, B = 0;
            // White (1,1,1) must map to L = 100 with a and b at 0, to within 0.01.
            viColor.RGBtoLAB(1, 1, 1, ref L, ref A, ref B);
            Assert.Equal(new[] { 100.0, 0, 0 }, new[] { L, A, B }, new Near(0.01));
            viColor.RGBtoLAB(0.8, 0.3, 0.1, ref L, ref A, ref B);
            viColor.LABtoRGB(L, A, B, ref r, ref g, ref b);
            Assert.Equal(new[] { 0.8, 0.3, 0.1 }, new[] { r, g, b }, new Near(1e-6));
        }

        [Fact]
        public void DaylightTemperatureLeavesWhiteAlone()
        {
            double x, y;
            // A 6504 K temperature must land within 0.002 of the D65 white point (0.3127, 0.3290).
            viColor.TempToxy(6504, out x, out y);
            Assert.Equal(new[] { 0.3127, 0.3290 }, new[] { x, y }, new Near(0.002));

            // BFMultiCore's chain: white balance from the temperature's white to D65, in sRGB.
            double[] xyz;
            viColor.xyYToXYZ(new[] { x, y, 1 }, out xyz);
            double[,] m = viColor.MultMatrix(viColor.XYZtosRGBmatrix,
                viColor.MultMatrix(viColor.PrepareBradfordMatrix(xyz, viColor.D65), viColor.sRGBtoXYZmatrix));
            // Because the source white is nearly D65, the chain is close to identity, and each
            // column must sum to 1 when both are rounded to two decimals.
            for (int c = 0; c < 3; c++)
                Assert.Equal(1, m[0, c] + m[1, c] + m[2, c], 2);

            // Warmer than daylight: white gets more red than blue.
            viColor.TempToxy(3000, out x, out y);
            viColor.xyYToXYZ(new[] { x, y, 1 }, out xyz);
            m = viColor.MultMatrix(viColor.XYZtosRGBmatrix,
                viColor.MultMatrix(viColor.PrepareBradfordMatrix(xyz, viColor.D65), viColor.sRGBtoXYZmatrix));
            // At 3000 K, column 0 (red) must sum higher than column 2 (blue).
            Assert.True(m[0, 0] + m[1, 0] + m[2, 0] > m[0, 2] + m[1, 2] + m[2, 2]);
        }

        /// <summary>
        /// Row one is 2x + y = 5 and x - y = 1, solved by (2, 1). Row two, x + y = 1 with 2x + 2y =
        /// 2, has determinant 1·2 − 1·2 = 0, so the solver returns false. The all-zero row also
        /// returns false.
        /// </summary>
        [Theory]
        [InlineData(2, 1, 1, -1, 5, 1, true, 2, 1)]
        [InlineData(1, 1, 2, 2, 1, 2, false, 0, 0)]
        [InlineData(0, 0, 0, 0, 0, 0, false, 0, 0)]
        public void TwoPointSystemHasOneSolutionOrNone(double a1, double b1, double a2, double b2, double c1, double c2,
            bool solvable, double x0, double y0)
        {
            double x = 0, y = 0;
            Assert.Equal(solvable, viMath.Solve2PointSystemSlow(a1, b1, a2, b2, c1, c2, ref x, ref y));
            if (solvable) Assert.Equal(new[] { x0, y0 }, new[] { x, y }, new Near(1e-12));
        }

        [Fact]
        public void WaveletShrinkageKeepsSignalAndRemovesNoise()
        {
            VDWT.N2 = 7;
            // Progress is reset so the final assertion can see PerformDWT advance it.
            VFilter.Progress = 0;
            VFilter.ProgressMax = int.MaxValue;
            Random random = new Random(1);
            float[] signal = new float[128 * 128], noisy = new float[signal.Length];
            for (int i = 0; i < signal.Length; i++)
            {
                // Each row holds a sine of 20000 ± 10000, and the noise is uniform within ±1000.
                signal[i] = 20000 + 10000 * (float)Math.Sin((i % 128) / 20.0);
                noisy[i] = signal[i] + (float)(random.NextDouble() - 0.5) * 2000;
            }

            // PerformDWT works in place, so the noisy input is cloned to keep it as a reference.
            float[] tile = (float[])noisy.Clone();
            // With threshold 0, the forward and inverse transform should remove nothing, so the
            // RMS difference from the input must round to 0 at one decimal place.
            VDWT.Threshold = 0;
            VDWT.LowFrecs = 1;
            VDWT.PerformDWT(tile);
            Assert.Equal(0, Error(tile, noisy), 1);

            // Thresholding at 600 must bring the RMS error against the clean signal below 80% of
            // the noisy input's error.
            VDWT.Threshold = 600;
            VDWT.PerformDWT(tile);
            Assert.True(Error(tile, signal) < 0.8 * Error(noisy, signal));
            Assert.True(VFilter.Progress > 0);
        }

        /// <summary>
        /// Root-mean-square difference over a.Length, so b must be at least as long as a.
        /// </summary>
        private static double Error(float[] a, float[] b)
        {
            double sum = 0;
            for (int i = 0; i < a.Length; i++) sum += (a[i] - b[i]) * (a[i] - b[i]);
            return Math.Sqrt(sum / a.Length);
        }

        [Fact]
        public void ResamplingKernelsWeighNeighbours()
        {
            Lanzosh3Core lanczos = new Lanzosh3Core();
            // The Lanczos-3 kernel is 1 at zero and 0 at the nonzero integers tested, including
            // 4.5 beyond its radius. Fr with radius 3 must match F.
            Assert.Equal(1, lanczos.F(0));
            foreach (double x in new[] { 1.0, -2.0, 3.0, 4.5 }) Assert.Equal(0, lanczos.F(x), 12);
            Assert.Equal(lanczos.F(0.7), lanczos.Fr(0.7, 3));

            // A constant row stays constant: the weights of the cubic kernels add up to one.
            foreach (ConvolutionCore core in new ConvolutionCore[] { new MitchellCore(), new CubicBSplineCore(), new CubicConvolutionCore() })
            {
                double sum = 0;
                // For k from −Radius to Radius + 1, the offsets 0.3 − k cover every tap one unit
                // apart. For radius 2 that is 2.3 down to −2.7, and the weights must sum to 1 to
                // six decimals.
                for (int k = -core.Radius(); k <= core.Radius() + 1; k++) sum += core.F(0.3 - k);
                Assert.Equal(1, sum, 6);
            }
        }

        /// <summary>
        /// A holder with a string and a list property, used to check that nested lists survive a
        /// round trip.
        /// </summary>
        internal class ListHolder
        {
            public string Name { get; set; }
            public List<PicInfoDescription> Items { get; set; }
        }

        [Fact]
        public void SerializatorReadsBackWhatItWrote()
        {
            string file = Path.GetTempFileName();
            // A FileSize above int's range checks that long values survive, and the title's &, <
            // and > check special characters. Description is never set, yet is expected back as an
            // empty string.
            PicInfoDescription d = new PicInfoDescription { FileName = "IMG_1.jpg", FileSize = 5000000000, Title = "Sea & <sky>", Stars = 7 };
            viSerializator.SaveObject(d, file);
            PicInfoDescription back = new PicInfoDescription();
            viSerializator.ReadObject(file, back);
            Assert.Equal(new object[] { "IMG_1.jpg", 5000000000L, "Sea & <sky>", "", 7 },
                new object[] { back.FileName, back.FileSize, back.Title, back.Description, back.Stars });

            ListHolder holder = new ListHolder { Name = "presets", Items = new List<PicInfoDescription> { d, new PicInfoDescription { Tags = "a, b" } } };
            viSerializator.SaveObject(holder, file);
            ListHolder holderBack = new ListHolder();
            viSerializator.ReadObject(file, holderBack);
            Assert.Equal(2, holderBack.Items.Count);
            Assert.Equal(new[] { "Sea & <sky>", "a, b" }, new[] { holderBack.Items[0].Title, holderBack.Items[1].Tags });

            // A missing file leaves the object as it was.
            File.Delete(file);
            // Reading a deleted file must not throw and must leave the earlier values in place.
            viSerializator.ReadObject(file, back);
            Assert.Equal("IMG_1.jpg", back.FileName);
        }

        [Fact]
        public void CanonVersionInfoIsTheFortyBytesThatItsSizeSays()
        {
            // Opening a CR2 starts RCSDK with this struct and Size = 40.
            Type info = typeof(viColor).Assembly.GetType("WelneNia.canonRaw+cdVersionInfo");
            // The nested struct is looked up by name, with + separating the outer type, and must
            // marshal to exactly 40 bytes.
            Assert.Equal(40, System.Runtime.InteropServices.Marshal.SizeOf(info));
        }

        /// <summary>
        /// Treats two doubles as equal within the tolerance. GetHashCode returns 0 so that close
        /// values never land in different hash buckets.
        /// </summary>
        private class Near : IEqualityComparer<double>
        {
            private readonly double tolerance;
            public Near(double tolerance) { this.tolerance = tolerance; }
            public bool Equals(double a, double b) { return Math.Abs(a - b) <= tolerance; }
            public int GetHashCode(double a) { return 0; }
        }
    }
}
