/*
 * Describes one bright blob in a binary image as an axis-aligned ellipse, with centre x, y and
 * full width and height measured straight from the pixels. The xywh routines start from a seed
 * point. They walk outward along a row and a column while pixels are 255, then recentre on the run
 * they find. The CircleSegment overload first moves the seed onto a white pixel near a detected
 * circle. Other code reads the box test IsIn and the outline sampling in BoundaryRatio, and stores
 * grid position and resolution through SetRowCol and SetResolution.
 */
namespace AnalyzePhantom
{
    using OpenCvSharp;
    using System;

    public class Ellipse
    {
        public int x;
        public int y;
        public int w;
        public int h;
        /// <summary>
        /// d is x + y, and wmd weights y by 1.1 before truncating: x=100, y=50 gives d=150 and
        /// wmd=155. Both are fixed at construction.
        /// </summary>
        public int d;
        public int wmd;
        public OpenCvSharp.Point c;
        public bool matched;
        public bool mapped;
        /// <summary>
        /// row and col stay -1 until SetRowCol runs, and resolution stays -1 until SetResolution
        /// runs.
        /// </summary>
        public int row = -1;
        public int col = -1;
        public double resolution = -1;
        /// <summary>
        /// Half-axes used by GetY come from w/2 and h/2 with integer division, so w=21 gives a=10.
        /// </summary>
        private double a;
        private double b;

        public Ellipse(int x, int y, int w, int h)
        {
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;
            d = x + y;
            wmd = x + (int)(1.1 * y);
            c = new Point(x, y);

            a = w / 2; b = h / 2;
        }

        /// <summary>
        /// Measures width along row y and recentres x, then measures height down the new column x
        /// and recentres y. If either centre moved, w or h is measured again from the recentred
        /// point, but the first-pass coordinate is put back.
        /// </summary>
        static private void xywh(Mat mat, Size sz, ref int x, ref int y, out int w, out int h)
        {
            int ox = x, oy = y;

            // width 측정
            CalcWidth(ref x, y, out w, mat, sz);
            // height 측정
            CalcHeight(x, ref y, out h, mat, sz);
            if (x != ox)
            {
                int tmp = x;
                CalcWidth(ref x, y, out w, mat, sz);
                x = tmp;
            }
            if (y != oy)
            {
                int tmp = y;
                CalcHeight(x, ref y, out h, mat, sz);
                y = tmp;
            }
        }
        static public void xywh(Mat mat, ref int x, ref int y, out int w, out int h)
        {
            Size sz = mat.Size();

            xywh(mat, sz, ref x, ref y, out w, out h);
        }
        /// <summary>
        /// If no white pixel lies within the radius, the seed stays at the circle's truncated
        /// centre.
        /// </summary>
        static public void xywh(CircleSegment circle, Mat mat, out int x, out int y, out int w, out int h)
        {
            x = (int)circle.Center.X; y = (int)circle.Center.Y;
            Size sz = mat.Size();

            FindWhite(ref x, ref y, (int)circle.Radius, mat, sz);

            xywh(mat, sz, ref x, ref y, out w, out h);
        }

        /// <summary>
        /// Scans rows oy - r to oy + r and, within each, columns ox - r to ox + r, skipping points
        /// outside the image. The first point that passes the distance check and is 255 becomes ox,
        /// oy, and the scan stops there.
        /// </summary>
        static public void FindWhite(ref int ox, ref int oy, int r, Mat mat, Size sz)
        {
            for (int j = oy - r; j <= oy + r; j++)
            {
                for (int i = ox - r; i <= ox + r; i++)
                {
                    if (0 <= j && j < sz.Height && 0 <= i && i < sz.Width
                        && (j - oy) * (j - oy) + (i - ox) * (i - ox) <= r
                        && mat.At<byte>(j, i) == 255)
                    {
                        ox = i;
                        oy = j;
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// Runs the same steps as the static version on this instance's fields; d, wmd, c, a and b
        /// are not recomputed.
        /// </summary>
        public void xywh(Mat mat)
        {
            Size sz = mat.Size();
            int ox = x, oy = y;

            // width 측정
            CalcWidth(ref x, y, out w, mat, sz);
            // height 측정
            CalcHeight(x, ref y, out h, mat, sz);
            if (x != ox)
            {
                int tmp = x;
                CalcWidth(ref x, y, out w, mat, sz);
                x = tmp;
            }
            if (y != oy)
            {
                int tmp = y;
                CalcHeight(x, ref y, out h, mat, sz);
                y = tmp;
            }

        }
        /// <summary>
        /// Both ends stop on the first non-white pixel, or on column 0 or the image width, and the
        /// width counts both ends. A white run over columns 10 to 20 seeded at 14 stops at left=9
        /// and right=21, giving w=12 and x=15.
        /// </summary>
        static private void CalcWidth(ref int x, int y, out int w, Mat mat, Size sz)
        {
            int left = x;
            int right = x;
            do
            {
                left--;
            } while (left != 0 && mat.At<byte>(y, left) == 255);
            do
            {
                right++;
            } while (right != sz.Width && mat.At<byte>(y, right) == 255);
            w = right - left;
            x = left + w / 2;
        }
        static private void CalcHeight(int x, ref int y, out int h, Mat mat, Size sz)
        {
            int top = y;
            int bot = y;
            do
            {
                top--;
            } while (top != 0 && mat.At<byte>(top, x) == 255);
            do
            {
                bot++;
            } while (bot != sz.Height && mat.At<byte>(bot, x) == 255);
            h = bot - top;
            y = top + h / 2;
        }
        public double Ratio()
        {
            return w / (double)h;
        }
        public override string ToString()
        {
            return "[" + x + " " + y + " " + w + " " + h + "]";
        }
        public string ToStringCoord()
        {
            return "[" + x + " " + y + "]";
        }

        /// <summary>
        /// Solves the ellipse equation for the outline row at column px. With sign -1 the offset is
        /// mirrored above the centre.
        /// </summary>
        private int GetY(int px, int sign = 1)
        {
            double tmp = b / a * Math.Sqrt(Math.Pow(a, 2) - Math.Pow(px - x, 2)) + y;
            if (sign == -1)
            {
                return (int)(y - (tmp - y));
            }
            else
            {
                return (int)tmp;
            }
        }
        /// <summary>
        /// Samples the outline once along each half, pushing each sample d pixels outward
        /// horizontally, and returns the share that is 255. Samples outside the image count toward
        /// sum but never as white. With w=20 each pass covers 21 columns, so sum is 42.
        /// </summary>
        public double BoundaryRatio(ref Mat img, int d = 0)
        {
            int px = x - w / 2;
            int sum = 0, c = 0;
            int nx, ny;
            for (; px <= x + w / 2; px++)
            {
                int t = GetY(px);
                if (px < x)
                {
                    nx = px - d;
                    ny = t;
                }
                else if (x < px)
                {
                    nx = px + d;
                    ny = t;
                }
                else
                {
                    nx = px; ny = t;
                }
                sum++;
                if (0 <= ny && ny < img.Height && 0 <= nx && nx < img.Width)
                {
                    if (img.At<byte>(ny, nx) == 255) c++;
                }
            }
            // The first loop leaves px one column past the right edge.
            px--;
            for (; x - w / 2 <= px; px--)
            {
                int t = GetY(px, -1);
                if (px < x)
                {
                    nx = px - d;
                    ny = t;
                }
                else if (x < px)
                {
                    nx = px + d;
                    ny = t;
                }
                else
                {
                    nx = px; ny = t;
                }
                sum++;
                if (0 <= ny && ny < img.Height && 0 <= nx && nx < img.Width)
                {
                    if (img.At<byte>(ny, nx) == 255) c++;
                }
            }
            return c / (double)sum;
        }

        /// <summary>
        /// The box is inclusive, with half sizes from integer division, so w=21 accepts x-10
        /// through x+10.
        /// </summary>
        public bool IsIn(Point p)
        {
            return x - w / 2 <= p.X && p.X <= x + w / 2 && y - h / 2 <= p.Y && p.Y <= y + h / 2;
        }
        public bool IsIn(int px, int py)
        {
            return x - w / 2 <= px && px <= x + w / 2 && y - h / 2 <= py && py <= y + h / 2;
        }

        public void SetResolution(double resolution)
        {
            this.resolution = resolution;
        }

        public void SetRowCol(int row, int col)
        {
            this.row = row;
            this.col = col;
        }

        public override bool Equals(object obj)
        {
            // Equality uses only position and size; matched, mapped, row, col and resolution are
            // ignored.
            Ellipse o = (Ellipse)obj;
            return x == o.x && y == o.y && w == o.w && h == o.h;
        }
    }
}
