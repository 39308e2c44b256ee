using System.Threading;

namespace WelneNia
{
    /// <summary>
    /// Wavelet shrinkage of one square tile of 2^N2 × 2^N2 values (row-major, x + y * size).
    /// The tile is split by the CDF 5/3 lifting wavelet, level by level, until the low band is
    /// 2^minN2 wide; the detail values are soft-thresholded by Threshold (in the 16-bit units of
    /// the picture), the coarser half of the levels is then scaled by LowFrecs, and the tile is
    /// put back together in place. The settings are only read here, and every buffer is local, so
    /// several threads may work on their own tiles at once.
    /// </summary>
    static class VDWT
    {
        public static int N2 = 7;
        public static int minN2 = 3;
        public static double Threshold = 0;
        // 0 removes the low-frequency detail, 1 keeps it as thresholded, 2 doubles it
        public static double LowFrecs = 1;

        public static void PerformDWT(float[] square)
        {
            int size = 1 << N2;
            int levels = N2 - minN2;
            float[] line = new float[size];
            float[] lifted = new float[size];
            for (int l = 0; l < levels; l++)
            {
                Level(square, size, size >> l, true, line, lifted);
                AddProgress(2 * (size >> l));
            }
            float t = (float)Threshold;
            for (int l = 0; l < levels; l++)
            {
                int s = size >> l, h = s / 2;
                float gain = (l >= levels / 2) ? (float)LowFrecs : 1;
                // Level l's details fill its s × s corner except the h × h low band.
                for (int y = 0; y < s; y++)
                    for (int x = (y < h) ? h : 0; x < s; x++)
                    {
                        float c = square[x + y * size];
                        if (c > t) c -= t; else if (c < -t) c += t; else c = 0;
                        square[x + y * size] = c * gain;
                    }
            }
            for (int l = levels - 1; l >= 0; l--)
            {
                Level(square, size, size >> l, false, line, lifted);
                AddProgress(2 * (size >> l));
            }
        }

        // DWTMainCall budgets 48 * s per level and 100 × 100 pixels, that is 4 * s for each of the
        // twelve tiles (four grids, three channels) that cover them. The grids overlap the edges,
        // so the count stops at the budget.
        private static void AddProgress(int n)
        {
            if (VFilter.Progress + n <= VFilter.ProgressMax) Interlocked.Add(ref VFilter.Progress, n);
        }

        // One level on the top-left s × s corner: every row, then every column; back the other way.
        private static void Level(float[] square, int size, int s, bool forward, float[] a, float[] b)
        {
            for (int pass = 0; pass < 2; pass++)
            {
                bool rows = (pass == 0) == forward;
                int step = rows ? 1 : size;
                for (int k = 0; k < s; k++)
                {
                    int start = rows ? k * size : k;
                    for (int n = 0; n < s; n++) a[n] = square[start + n * step];
                    if (forward) Forward(a, b, s); else Inverse(a, b, s);
                    for (int n = 0; n < s; n++) square[start + n * step] = b[n];
                }
            }
        }

        // CDF 5/3 lifting: n values become n/2 low values followed by n/2 detail values. The signal
        // is mirrored at both ends.
        private static void Forward(float[] x, float[] y, int n)
        {
            int h = n / 2;
            for (int i = 0; i < h; i++)
            {
                float right = (i + 1 < h) ? x[2 * i + 2] : x[2 * i];
                y[h + i] = x[2 * i + 1] - (x[2 * i] + right) / 2;
            }
            for (int i = 0; i < h; i++)
            {
                float left = (i > 0) ? y[h + i - 1] : y[h];
                y[i] = x[2 * i] + (left + y[h + i]) / 4;
            }
        }

        private static void Inverse(float[] y, float[] x, int n)
        {
            int h = n / 2;
            for (int i = 0; i < h; i++)
            {
                float left = (i > 0) ? y[h + i - 1] : y[h];
                x[2 * i] = y[i] - (left + y[h + i]) / 4;
            }
            for (int i = 0; i < h; i++)
            {
                float right = (i + 1 < h) ? x[2 * i + 2] : x[2 * i];
                x[2 * i + 1] = y[h + i] + (x[2 * i] + right) / 2;
            }
        }
    }
}
