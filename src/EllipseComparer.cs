/*
 * Holds the IComparer implementations used to sort Ellipse lists or lists of indices into them.
 * Most compare on one coordinate and break ties on the other, scaling the first difference by
 * 10000 so it outweighs the tie-breaker. StraightDistance instead orders ellipses by distance from
 * a line through a chosen ellipse.
 */
namespace AnalyzePhantom
{
    using System;
    using System.Collections.Generic;

    using AnalyzePhantom;

    public class EllipseComparer
    {
        public EllipseComparer() { }

        internal class IndexInverse : IComparer<int>
        {
            public int Compare(int a, int b)
            {
                // Yields descending order.
                return b - a;
            }
        }
        internal class StraightDistance : IComparer<Ellipse>
        {
            /// <summary>
            /// These coefficients describe the line a*x + b*y + c = 0; before any Set call they
            /// give the vertical line x = 10000.
            /// </summary>
            private double a = 1, b, c = -10000;
            public double slope;
            private int x, y;

            /// <summary>
            /// An infinite slope gives the vertical line x = e.x. For slope 0 and e at (5,7) the
            /// coefficients are a=0, b=-1, c=7, which is the line y=7.
            /// </summary>
            public void Set(double slope, Ellipse e)
            {
                this.slope = slope;
                this.x = e.x;
                this.y = e.y;
                if (double.IsInfinity(slope))
                {
                    this.a = 1;
                    this.b = 0;
                    this.c = -(double)e.x;
                }
                else
                {
                    this.a = slope;
                    this.b = -1;
                    this.c = e.y - slope * e.x;
                }
            }
            public void Set(Ellipse e)
            {
                Set(slope, e);
            }
            public int GetY(int x)
            {
                // For a vertical line b is 0, so the line's x, which is -c, is returned.
                if (this.b == 0)
                    return (int)-c;
                return (int)(-(a * x + c) / b);
            }
            public int GetX(int y)
            {
                return (int)(-(b * y + c) / a);
            }
            public double Distance(Ellipse e)
            {
                // Perpendicular distance from the centre to the line.
                return Math.Abs(a * e.x + b * e.y + c) / Math.Sqrt(a * a + b * b);
            }
            public int Compare(Ellipse s, Ellipse t)
            {
                double s_d = Distance(s);
                double t_d = Distance(t);
                // The difference is scaled by 1000 and truncated, so distances closer than 0.001
                // compare equal.
                return (int)((s_d - t_d) * 1000);
            }
        }
        internal class XY : IComparer<Ellipse>
        {
            public int Compare(Ellipse a, Ellipse b)
            {
                int d = a.x - b.x;
                if (d == 0) return a.y - b.y;
                return d * 10000;
            }
        }
        /// <summary>
        /// Orders by descending x, with ties broken by descending y; XYInverseIndex applies the
        /// same order to indices.
        /// </summary>
        internal class XYInverse : IComparer<Ellipse>
        {
            public int Compare(Ellipse a, Ellipse b)
            {
                int d = a.x - b.x;
                if (d == 0) return -(a.y - b.y);
                return -d * 10000;
            }
        }
        internal class XYInverseIndex : IComparer<int>
        {
            List<Ellipse> circles;
            public XYInverseIndex(List<Ellipse> circles)
            {
                this.circles = circles;
            }
            public int Compare(int a, int b)
            {
                int d = circles[a].x - circles[b].x;
                if (d == 0) return -(circles[a].y - circles[b].y);
                return -d * 10000;
            }
        }
        /// <summary>
        /// Orders by descending y, with ties broken by descending x.
        /// </summary>
        internal class YX : IComparer<Ellipse>
        {
            public int Compare(Ellipse a, Ellipse b)
            {
                int d = a.y - b.y;
                if (d == 0) return -(a.x - b.x);
                return -d * 10000;
            }
        }
        internal class Index : IComparer<int>
        {
            private List<Ellipse> circles;
            private bool isY;

            public Index(List<Ellipse> circles, string mode)
            {
                this.circles = circles;
                setMode(mode);
            }
            /// <summary>
            /// Accepts only "x", "X", "y" or "Y"; both orders are ascending.
            /// </summary>
            public void setMode(string mode)
            {
                if (mode.Equals("y") || mode.Equals("Y")) isY = true;
                else if (mode.Equals("x") || mode.Equals("X")) isY = false;
                else throw new System.Exception("EllipseCompararer.Index: No support mode " + mode);
            }
            public int Compare(int a, int b)
            {
                if (isY)
                    return circles[a].y - circles[b].y;
                else
                    return circles[a].x - circles[b].x;
            }
        }

        /// <summary>
        /// Scores elongation as the larger of w/h and h/w, times 100 and truncated. 30x20 and 20x30
        /// both score 150 and compare equal.
        /// </summary>
        internal class Ratio : IComparer<Ellipse>
        {
            public int Compare(Ellipse x, Ellipse y)
            {
                double ratioX = x.w / (double)x.h;
                double ratioY = y.w / (double)y.h;
                if (ratioX < 1) ratioX = 1 / ratioX;
                if (ratioY < 1) ratioY = 1 / ratioY;
                ratioX *= 100;
                ratioY *= 100;
                return (int)ratioX - (int)ratioY;
            }
        }
    }
}
