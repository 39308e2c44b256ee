namespace WelneNia
{
    public static class viMath
    {
        /// <summary>
        /// Solves a1 * x + b1 * y = c1, a2 * x + b2 * y = c2 by Cramer's rule. False, with x and y
        /// left as they are, when the system has no single solution (determinant 0).
        /// </summary>
        public static bool Solve2PointSystemSlow(double a1, double b1, double a2, double b2, double c1, double c2, ref double x, ref double y)
        {
            double det = a1 * b2 - a2 * b1;
            if (det == 0) return false;
            x = (c1 * b2 - c2 * b1) / det;
            y = (a1 * c2 - a2 * c1) / det;
            return true;
        }
    }
}
