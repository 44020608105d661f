namespace WindowsFormsApp1.BallMatching
{
    using System;
    using System.Collections.Generic;

    using AnalyzePhantom;

    /* row 별 볼들을 도면의 column에 배치 */
    public class VerticalLine
    {
        /// <summary>
        /// Column c accepts balls only in rows below VERTICAL_MAX_BALL[c]; cols must not exceed its
        /// 38 entries.
        /// </summary>
        public static int[] VERTICAL_MAX_BALL = {
            23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23,
            22, 22, 17, 1, 14, 4, 13, 2, 20, 15, 13, 4, 22, 4, 13, 15, 20 };

        private readonly int MAX_ROW = 23;
        private List<BallLine> rows;

        public VerticalLine(List<BallLine> rows)
        {
            this.rows = rows;
        }

        public Ellipse[,] CreateMatrix(int cols, bool is_right)
        {
            // Input rows past MAX_ROW are never placed.
            Ellipse[,] matrix = new Ellipse[MAX_ROW, cols];

            // column 0 쪽부터 정렬 (is_right : column 0이 영상의 오른쪽 끝)
            List<BallLine> lines = new List<BallLine>();
            foreach (BallLine l in rows)
            {
                BallLine line = new BallLine(l);
                line.Sort(new EllipseComparer.XY());
                if (is_right) line.Reverse();
                lines.Add(line);
            }

            // row 0 (모든 column을 가짐) : 순서대로, 볼 간격이 벌어진 곳은 빠진 볼만큼 column을 건너뜀
            BallLine top = lines[0];
            // Row 0 needs at least two balls, or gaps is empty and the median lookup throws.
            List<int> gaps = new List<int>();
            for (int k = 1; k < top.Count; k++)
            {
                gaps.Add(Math.Abs(top[k].x - top[k - 1].x));
            }
            gaps.Sort();
            // Median gap: gaps 30, 31, 62 give 31, so the 62 gap later steps two columns.
            double gap = gaps[gaps.Count / 2];

            double?[] colX = new double?[cols];
            int j = 0;
            for (int k = 0; k < top.Count; k++)
            {
                if (k > 0)
                {
                    // At least one step, so two close balls never share a column.
                    j += Math.Max(1, (int)Math.Round(Math.Abs(top[k].x - top[k - 1].x) / gap));
                    if (j >= cols) break;
                }
                matrix[0, j] = top[k];
                colX[j] = top[k].x;
            }
            // row 0에서 빠진 column의 위치는 양옆 column 사이에서 (끝쪽이면 간격으로) 추정
            double dir = is_right ? -1 : 1;
            // Starts at 1 because top[0] always fills column 0.
            for (j = 1; j < cols; j++)
            {
                if (colX[j] != null) continue;
                int r = j + 1;
                while (r < cols && colX[r] == null) r++;
                // Spreads evenly to the next known column: colX[j-1]=100, colX[r]=190, r-j+1=3
                // give 130.
                if (r < cols) colX[j] = colX[j - 1] + (colX[r] - colX[j - 1]) / (r - j + 1);
                else colX[j] = colX[j - 1] + dir * gap;
            }

            // 아래 row : 각 볼을 위 row들에서 찾은 column 위치 중 가장 가까운 곳(이 row에 있는 column만)에 배치
            for (int i = 1; i < lines.Count && i < MAX_ROW; i++)
            {
                foreach (Ellipse e in lines[i])
                {
                    int best = -1;
                    for (int c = 0; c < cols; c++)
                    {
                        if (VERTICAL_MAX_BALL[c] <= i || colX[c] == null) continue;
                        if (best == -1 || Math.Abs(e.x - colX[c].Value) < Math.Abs(e.x - colX[best].Value)) best = c;
                    }
                    // Balls more than half a gap from every allowed column are dropped.
                    if (best == -1 || Math.Abs(e.x - colX[best].Value) > gap / 2) continue;
                    // On a collision the ball closer to the column position keeps the cell.
                    if (matrix[i, best] != null && Math.Abs(matrix[i, best].x - colX[best].Value) <= Math.Abs(e.x - colX[best].Value)) continue;
                    matrix[i, best] = e;
                }
                for (int c = 0; c < cols; c++)
                {
                    // Lower rows follow the last placed x, so tilted columns are tracked; empty
                    // cells keep the older estimate.
                    if (matrix[i, c] != null) colX[c] = matrix[i, c].x;
                }
            }
            return matrix;
        }
    }
}
