/*
 * Defines one-dimensional weighting kernels. Each class gives a radius and a weight F(x) for a
 * signed distance x. Every F and Fr folds x to its absolute value, so all the kernels are
 * symmetric. The base class is a unit impulse that the subclasses replace. Lanzosh3Core and
 * VSharpenCore add Fr variants that take the radius as an argument, and for sharpening a strength
 * as well.
 */
using System;
using System.Drawing.Imaging;

namespace WelneNia
{
    class ConvolutionCores
    {
    }

    class ConvolutionCore
    {
        public virtual int Radius()  // overide it
        {
            return 1;
        }
        /// <summary>
        /// The weight is 1 only at exactly 0, so at integer offsets only the centre sample counts.
        /// </summary>
        public virtual double F(double x)  // overide it
        {
            if (x == 0) return 1.0f;
            return 0.0f;
        }
    }

    class Lanzosh3Core : ConvolutionCore
    {
        public override int Radius()
        {
            return 3;
        }

        /// <summary>
        /// Computes sin(pi x)/(pi x), with the 0/0 case at x = 0 set to 1.
        /// </summary>
        double SinC(double x)
        {
            if (x == 0) return 1.0f;
            x = (x * Math.PI);
            return Math.Sin(x) / x;
        }

        public override double F(double x)
        {
            if (x < 0) x = -x;
            // Worked values: F(0) = 1, F(1) = 0 because sin(pi) is 0, and F(1.5) ≈ -0.212 × 0.637
            // ≈ -0.135.
            if (x < 3) return SinC(x) * SinC(x / 3);
            return 0.0f;
        }

        public double Fr(double x, double r)
        {
            if (x < 0) x = -x;
            // Here r takes the place of 3. For r ≤ 0 no distance passes the test, so every weight
            // is 0.
            if (x < r) return SinC(x) * SinC(x / r);
            return 0.0f;
        }

    }

    class Lanzosh8Core : ConvolutionCore
    {
        public override int Radius()
        {
            return 8;
        }

        double SinC(double x)
        {
            if (x == 0) return 1.0f;
            x = (x * Math.PI);
            return Math.Sin(x) / x;
        }

        public override double F(double x)
        {
            if (x < 0) x = -x;
            if (x < 8) return SinC(x) * SinC(x / 8);
            return 0.0f;
        }

    }

    class MitchellCore : ConvolutionCore
    {
        private const double C = 0.0f;

        /// <summary>
        /// Scratch value that each F call rewrites; nothing carries over between calls.
        /// </summary>
        private double xSquared;

        public override int Radius()
        {
            return 2;
        }

        public override double F(double x)
        {
            if (x < 0) x = -x;
            xSquared = x * x;
            if (x < 1)
            {
                // With C = 0 this is (12x³ - 18x² + 6)/6, so F(0) = 1 and F(0.5) = (1.5 - 4.5 +
                // 6)/6 = 0.5.
                x = (12 - 9 * C - 6 * C) * (x * xSquared) + (-18 + 12 * C + 6 * C) * xSquared + (6 - 2 * C);
                return (x / 6.0f);
            }
            if (x < 2)
            {
                x = (-C - 6 * C) * (x * xSquared) + (6 * C + 30 * C) * xSquared + (-12 * C - 48 * C) * x + (8 * C + 24 * C);
                return (x / 6.0f);
            }
            return 0.0;
        }
    }

    class CubicConvolutionCore : ConvolutionCore
    {
        private double xSquared;

        public override int Radius()
        {
            return 3;
        }

        public override double F(double x)
        {
            /*
	    Pixel = -1 * (D - 3 * C + 3 * B - A) / 6 * P(-1)
		  + 3 * (D - 2 * C + B) / 6 * P(0)
		  - 3 * (D - C) / 6 * P(1)
		  + 1 * (D + 4 * C + B) / 6 * P(2);

	  where P(i) is the pixel color (0, 1, 2} = (-1, 0, 1, 2}
	  A = closest pixel
	  B = next closest pixel
	  C = furthest pixel
	  D = furthest pixel from A
		       */

            if (x < 0) x = -x;

            xSquared = x * x;
            // The pieces meet at the knots. This one gives 1 at 0 and 0 at 1, the next gives 0 at
            // 1 and at 2, and the last gives 0 at 2 and at 3. For example, at x = 3 the last piece
            // is 2.25 - 6 + 5.25 - 1.5 = 0.
            if (x <= 1) return 1.3333333333333333 * xSquared * x - 2.3333333333333335 * xSquared + 1.0f;
            if (x <= 2) return -0.5833333333333334 * xSquared * x + 3.0f * xSquared - 4.916666666666667 * x + 2.5f;
            if (x <= 3) return 0.08333333333333333 * xSquared * x - 0.6666666666666666 * xSquared + 1.75f * x - 1.5f;

            return 0.0f;
        }
    }

    class CubicBSplineCore : ConvolutionCore
    {
        private double xSquared;

        public override int Radius()
        {
            return 2;
        }

        public override double F(double x)
        {
            if (x < 0) x = -x;

            if (x < 1)
            {
                xSquared = x * x;
                // This piece gives 2/3 at 0 and 1/6 at 1, matching the outer piece's (2 - 1)³/6.
                // The outer piece falls to 0 at 2, and no weight is ever negative.
                return (.5f * xSquared * x - xSquared + 2.0 / 3.0);
            }
            else if (x < 2)
            {
                x = 2 - x;
                return (Math.Pow(x, 3) / 6);
            }
            return 0.0f;
        }
    }

    class VSharpenCore : ConvolutionCore
    {
        public override int Radius()
        {
            return 2;
        }

        public override double F(double x)
        {
            if (x < 0) x = -x;
            // Radius reports 2, but any distance beyond 1 gets weight 0.
            if (x == 0) return 8;
            if (x <= 1) return -1;
            return 0;
        }

        /// <summary>
        /// Like F, but the negative weight reaches out to r and is scaled by alpha. With r = 2 and
        /// alpha = 0.5, this gives 8 at 0 and -0.5 for any distance up to 2.
        /// </summary>
        public double Fr(double x, double r, double alpha)
        {
            if (x < 0) x = -x;
            if (x == 0) return 8;
            if (x <= r) return -1 * alpha;
            return 0;
        }
    }
}
