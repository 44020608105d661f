/*
 * Places the ellipses detected in one image into a 23 by 38 grid, eMatrix, and measures them.
 * MatchBall(cols, is_right) groups ellipses into rows with HorizontalLine and removes duplicates
 * within each row. It then has VerticalLine build eMatrix, stamps each filled cell with its row
 * and column, and counts filled and missing cells. The other MatchBall overload fills eMatrix from
 * a template grid instead. One of them must run before SetResolutions, which stores a resolution
 * on each filled cell, and before FocalLine, which reads those values. The static self points to
 * the most recently constructed manager, and dbg_write draws on it.
 */
namespace AnalyzePhantom
{
    using MathNet.Numerics.LinearAlgebra;
    using OpenCvSharp;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using WindowsFormsApp1;
    using WindowsFormsApp1.BallMatching;

    public class EllipseManager
    {
        public List<Ellipse> circles;
        /// <summary>
        /// These bound every loop over eMatrix.
        /// </summary>
        private readonly int MAX_ROW = 23, MAX_COL = 38;
        public double distort_ratio = 1.1;
        public const double RATIO_THRESH = 2.5;

        public Ellipse[,] eMatrix;

        public HorizontalLine hl;
        public VerticalLine vl;
        public List<BallLine> ll;
        public Mat img;

        /// <summary>
        /// Set by MatchBall(cols, is_right): correctRecognized counts filled cells, and
        /// wrongRecognized counts empty cells within a column's VERTICAL_MAX_BALL rows.
        /// </summary>
        public int correctRecognized, wrongRecognized;

        private static EllipseManager self;
        private int saveCount;
        public EllipseManager(List<Ellipse> circles, Mat img)
        {
            self = this;
            this.img = img;
            this.circles = circles;
        }

        public List<Ellipse> GetEllipses()
        {
            return circles;
        }

        /// <summary>
        /// Stores MtfManager.compareResolution on each filled cell, sorts the values ascending and
        /// returns the one at index Count times percentile, truncated. With 100 cells and
        /// percentile 0.9 that is the 91st smallest. percentile must be below 1 and at least one
        /// cell must be filled, or the index falls outside the list.
        /// </summary>
        public double SetResolutions(Mat img, double percentile)
        {
            List<double> res = new List<double>();
            for (int i = 0; i < MAX_ROW; i++)
            {
                for (int j = 0; j < MAX_COL; j++)
                {
                    Ellipse e = eMatrix[i, j];
                    if (e != null)
                    {
                        double resolution = MtfManager.compareResolution(img, e);
                        e.SetResolution(resolution);
                        res.Add(resolution);
                    }
                }
            }
            res.Sort();
            int idx = (int)(res.Count * percentile);
            return res[idx];
        }

        /// <summary>
        /// For each column whose VERTICAL_MAX_BALL entry is at least 5, splits its rows into runs
        /// of cells whose resolution reaches resolution_thresh, and takes the longest run (the
        /// first one on ties). It adds the run's first, middle and last cells only when an earlier
        /// column also produced a run and both middle cells are filled. The first column with a run
        /// therefore only records its position.
        /// </summary>
        public List<Ellipse[]> FocalLine(double resolution_thresh)
        {
            int p_r = -1, p_c = -1;
            List<Ellipse[]> focalList = new List<Ellipse[]>();
            for (int j = 0; j < MAX_COL; j++)
            {
                if (VerticalLine.VERTICAL_MAX_BALL[j] < 5) continue;
                List<List<int>> lists = new List<List<int>>();
                // flag means a run is open; isSparse means a missing or low cell was seen since
                // the last accepted one.
                bool flag = false;
                bool isSparse = false;
                for (int i = 0; i < VerticalLine.VERTICAL_MAX_BALL[j]; i++)
                {
                    if (eMatrix[i, j] == null)
                    {
                        // Empty cells never close a run by themselves.
                        if (flag)
                        {
                            isSparse = true;
                        }
                        continue;
                    }
                    else if (eMatrix[i, j].resolution < resolution_thresh)
                    {
                        // A low cell right after another missing or low cell closes the run, while
                        // a single one is bridged. Rows ok, ok, low, ok, low, low, ok give runs
                        // [0,1,2,3] and [6].
                        if (isSparse) flag = false;
                        isSparse = true;
                        continue;
                    }
                    if (flag)
                    {
                        if (isSparse)
                        {
                            // Only the row just before i fills the gap, so a run may skip indices
                            // or include an empty or low cell.
                            lists.Last().Add(i - 1);
                        }
                        lists.Last().Add(i);
                        isSparse = false;
                    }
                    else
                    {
                        lists.Add(new List<int>());
                        lists.Last().Add(i);
                        flag = true;
                        isSparse = false;
                    }
                }
                if (lists.Count == 0) continue;
                int idx = 0;
                for (int i = 1; i < lists.Count; i++)
                {
                    if (lists[i].Count > lists[idx].Count) idx = i;
                }

                // For the run [0,1,2,3], index Count/2 picks row 2.
                int r = lists[idx][lists[idx].Count / 2];
                int c = j;
                if (p_r != -1 && eMatrix[r, c] != null && eMatrix[p_r, p_c] != null)
                {
                    // The first or last entry may be null when it came from a bridged row.
                    focalList.Add(new Ellipse[] { eMatrix[lists[idx][0], c], eMatrix[lists[idx][lists[idx].Count / 2], c], eMatrix[lists[idx][lists[idx].Count - 1], c] });
                }
                p_r = r; p_c = j;
            }        
            return focalList;
        }

        /// <summary>
        /// Gathers circles at the given indices and passes them to Form1.self.save, named by a
        /// running counter.
        /// </summary>
        private void save_byindex(IList<int> l, Scalar color)
        {
            List<Ellipse> list = new List<Ellipse>();
            foreach (int idx in l)
            {
                list.Add(circles[idx]);
            }
            Form1.self.save(list, (saveCount++).ToString(), color);
        }


        /// <summary>
        /// Scans column by column and row by row, giving each ellipse the first empty cell whose
        /// template box contains its centre; matched stops it from taking a second cell. The result
        /// is in eMatrix, and the method returns null.
        /// </summary>
        public Ellipse[,] MatchBall(Ellipse[,] matrix)
        {
            eMatrix = new Ellipse[MAX_ROW, MAX_COL];
            foreach (Ellipse nc in circles)
            {
                for (int j = 0; j < MAX_COL; j++)
                {
                    int prev_i = -1;
                    for (int i = 0; i < MAX_ROW; i++)
                    {
                        if(matrix[i, j] != null && eMatrix[i, j] == null && !nc.matched && matrix[i, j].IsIn(nc.c))
                        {  // 복수개의 row가 감지된 경우
                            if(prev_i != -1 && matrix[prev_i, j].y > nc.y)
                            {
                                matrix[prev_i, j] = null;
                            }
                            eMatrix[i, j] = nc;                            
                            eMatrix[i, j].SetRowCol(i, j);
                            eMatrix[i, j].matched = true;
                            nc.matched = true;
                            prev_i = i;
                        }
                    }
                }
            }
            return null;
        }

        public static void dbg_write(string fname, List<BallLine> lines)
        {
            // Runs only in debug mode. The radius (w + h) / 4 is the mean of the two half-axes,
            // and the seven colours cycle by line.
            if (!Form1.DEBUGMODE) return;

            Scalar[] ss = new Scalar[] { Scalar.Red, Scalar.Orange, Scalar.Yellow, Scalar.LimeGreen, Scalar.LightBlue, Scalar.Blue, Scalar.Purple };
            Mat img = new Mat(self.img.Size(), MatType.CV_8UC3);
            self.img.CopyTo(img);
            int idx = 0;
            foreach (BallLine l in lines)
            {
                foreach (Ellipse c in l)
                {
                    Cv2.Circle(img, new OpenCvSharp.Point(c.x, c.y), (c.w + c.h) / 4, ss[idx], 3);
                }
                if (++idx == 7) idx = 0;
            }
            Cv2.ImWrite(fname, img);
            img.Dispose();
        }

        public Ellipse[,] MatchBall(int cols, bool is_right)
        {
            hl = new HorizontalLine(circles);
            ll = hl.HorizontalLines();

            // 한 row에 두개 이상의 ball이 검출된 경우 정리함..
            for (int i = 0; i < ll.Count; i++)
            {
                // Sorting by x puts each ball after its left neighbour, so the backward walk can
                // compare neighbours.
                ll[i].Sort(new EllipseComparer.XY());
                for (int j = ll[i].Count - 1; 0 <= j; j--)
                {
                    if (j == 0) break;
                    // A centre inside the left neighbour's box marks a second detection of the
                    // same ball. Walking backward keeps the indices still to visit valid after
                    // RemoveAt.
                    if(ll[i][j-1].IsIn(ll[i][j].c))
                    {
                        ll[i].RemoveAt(j);
                        continue;
                    }
                    ll[i][j].row = i;
                }
                foreach(Ellipse c in ll[i])
                {
                    // Every remaining ellipse gets its row index here.
                    c.row = i;
                }
            }
            if(Form1.DEBUGMODE)
            {
               Mat img = new Mat(this.img.Size(), MatType.CV_8UC3);
                this.img.CopyTo(img);
                Scalar[] ss = new Scalar[] { Scalar.Red, Scalar.Orange, Scalar.Yellow, Scalar.LimeGreen, Scalar.LightBlue, Scalar.Blue, Scalar.Purple };
                int idx = 0;
                foreach (BallLine l in ll)
                {
                    Ellipse prev = null;
                    foreach (Ellipse c in l)
                    {
                        if(prev != null)
                        { 
                            Cv2.Line(img, new OpenCvSharp.Point(c.x, c.y), new OpenCvSharp.Point(prev.x, prev.y), Scalar.White, 1);
                        }
                        Cv2.Circle(img, new OpenCvSharp.Point(c.x, c.y), (c.w + c.h) / 4, ss[idx], 3);
                        prev = c;
                    }
                    if (++idx == 7) idx = 0;
                }
                Cv2.ImWrite(Form1.path + "_dbg_horizontal.png", img);
                img.Dispose();
            }

            vl = new VerticalLine(ll);
            // eMatrix is replaced by the grid that VerticalLine builds from the cleaned rows.
            eMatrix = vl.CreateMatrix(cols, is_right);

            if (Form1.DEBUGMODE)
            {
                Mat img = new Mat(this.img.Size(), MatType.CV_8UC3);
                this.img.CopyTo(img);
                // This is written before any drawing, so the base file is the unmarked copy.
                Cv2.ImWrite(Form1.path + "_dbg_base.png", img);
                foreach (BallLine l in ll)
                {
                    foreach(Ellipse c in l)
                    {
                        Cv2.Circle(img, new OpenCvSharp.Point(c.x, c.y), (c.w + c.h) / 5, Scalar.Pink, 10, LineTypes.Link8);
                    }
                }

                Scalar[] ss = new Scalar[] { Scalar.Red, Scalar.Orange, Scalar.Yellow, Scalar.LimeGreen, Scalar.LightBlue, Scalar.Blue, Scalar.Purple };

                { // 기존 matrix를 이용한 vertical circle line 출력..
                    int idx = 0;
                    // Columns are drawn starting from the rightmost. Each is labelled with its
                    // index at its first ball's left edge and has its balls joined in row order.
                    for (int j = MAX_COL-1; 0 <= j; j--)
                    {
                        bool flag = false;
                        Ellipse prev = null;
                        for (int i = 0; i < MAX_ROW; i++)
                        {
                            Ellipse c = eMatrix[i, j];
                            if (c != null)
                            {
                                if(!flag)
                                {
                                    flag = true;
                                    Cv2.PutText(img, j.ToString(), new OpenCvSharp.Point(eMatrix[i, j].x - eMatrix[i, j].w / 2, 10), HersheyFonts.HersheyPlain, 0.8, Scalar.LightGoldenrodYellow);
                                }
                                Cv2.Circle(img, new OpenCvSharp.Point(c.x, c.y), (c.w + c.h) / 4, ss[idx], 3);
                                if (prev != null)
                                {
                                    Cv2.Line(img, new OpenCvSharp.Point(c.x, c.y), new OpenCvSharp.Point(prev.x, prev.y), ss[idx], 3);
                                }
                                prev = c;
                            }
                        }
                        if (++idx == 7) idx = 0;
                    }
                    Cv2.ImWrite(Form1.path + "_dbg_vertical.png", img);
                }
                img.Dispose();
            }

            // for test...
            if (Form1.DEBUGMODE)
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(Form1.path + "_dbg_matrix.txt"))
                {
                    for (int i = 0; i < MAX_ROW; i++)
                    {
                        sw.Write(" ");
                        for (int j = 0; j < MAX_COL; j++)
                        {
                            // 1 means filled, - means a row beyond the column's VERTICAL_MAX_BALL,
                            // and 0 means expected but empty.
                            if (eMatrix[i, j] != null)
                            {
                                sw.Write("1");
                                eMatrix[i, j].SetRowCol(i, j);
                            }
                            else if (VerticalLine.VERTICAL_MAX_BALL[j] <= i)
                            {
                                sw.Write("-");
                            }
                            else
                            {
                                sw.Write("0");
                            }
                            sw.Write(" ");
                        }
                        sw.WriteLine();
                    }
                }
            }

            // This pass always runs, unlike the debug file, so row and column are stamped on every
            // filled cell here and the counts are taken.
            correctRecognized = 0; wrongRecognized = 0;
            for (int i = 0; i < MAX_ROW; i++)
            {
                Console.Write(" ");
                for (int j = 0; j < MAX_COL; j++)
                {
                    if (eMatrix[i, j] != null)
                    {
                        Console.Write("1");
                        eMatrix[i, j].SetRowCol(i, j);
                        correctRecognized++;
                    }
                    else if (VerticalLine.VERTICAL_MAX_BALL[j] <= i)
                    {
                        Console.Write("-");
                    }
                    else
                    {
                        Console.Write("0");
                        wrongRecognized++;
                    }
                    Console.Write(" ");
                }
                Console.WriteLine();
            }
            return eMatrix;
        }

        int X(CircleSegment a) { return (int)a.Center.X; }
        int Y(CircleSegment a) { return (int)a.Center.Y; }
        int R(CircleSegment a) { return (int)a.Radius; }
        int Square(int x) { return x * x; }

        bool IsInEllipse(int cx, int cy, int a, int b, int x, int y) // a : 장축길이, b : 단축길이
        {
            // A point exactly on the outline is outside. Centre (0,0), a=10, b=5 and point (6,3)
            // give 0.36 + 0.36 = 0.72, so the point is inside.
            return (double)Square(x - cx) / Square(a) + (double)Square(y - cy) / Square(b) < 1;
        }

        /// <summary>
        /// True when the candidate and some existing ellipse each contain the other's centre.
        /// </summary>
        bool IsOverlapped(int x, int y, int w, int h)
        {
            foreach (Ellipse n in circles)
            {
                if(IsInEllipse(n.x, n.y, n.w/2, n.h/2, x, y) && IsInEllipse(x, y, w/2, h/2, n.x, n.y))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when n contains the centre or one of the four extreme points of some ellipse in
        /// circles.
        /// </summary>
        bool IsOverlapped(Ellipse n)
        {
            foreach (Ellipse n1 in circles)
            {
                if (IsInEllipse(n.x, n.y, n.w / 2, n.h / 2, LeftX(n1), n1.y)
                    || IsInEllipse(n.x, n.y, n.w / 2, n.h / 2, RightX(n1), n1.y)
                    || IsInEllipse(n.x, n.y, n.w / 2, n.h / 2, n1.x, TopY(n1))
                    || IsInEllipse(n.x, n.y, n.w / 2, n.h / 2, n1.x, BottomY(n1))
                    || IsInEllipse(n.x, n.y, n.w / 2, n.h / 2, n1.x, n1.y))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Extreme points use integer half sizes; TopY lies above the centre in image rows, BottomY
        /// below.
        /// </summary>
        int LeftX(Ellipse a) { return a.x - a.w / 2; }
        int RightX(Ellipse a) { return a.x + a.w / 2; }
        int BottomY(Ellipse a) { return a.y + a.h / 2; }
        int TopY(Ellipse a) { return a.y - a.h / 2; }
    }
}
