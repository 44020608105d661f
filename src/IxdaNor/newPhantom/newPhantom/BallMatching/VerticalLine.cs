namespace WindowsFormsApp1.BallMatching
{
    using System;
    using System.Collections.Generic;

    using AnalyzePhantom;

    public class VerticalLine
    {
        public static int[] VERTICAL_MAX_BALL = {
            23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23, 23,
            22, 22, 17, 1, 14, 4, 13, 2, 20, 15, 13, 4, 22, 4, 13, 15, 20 };

        public VerticalLine(List<BallLine> rows)
        {
        }

        public Ellipse[,] CreateMatrix(int cols, bool is_right)
        {
            throw new NotImplementedException();
        }
    }
}
