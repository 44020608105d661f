/*
 * Records one ball position on the drawing as a point, with references to two other positions held
 * in left and right, a Perceived flag, and a row and column index.
 */
namespace AnalyzePhantom
{
    using OpenCvSharp;

    /* 도면(MatrixManager) 위의 볼 위치 하나 */
    public class CirclePosition
    {
        public Point MyPosition;
        public CirclePosition left;
        public CirclePosition right;
        public bool Perceived;

        /// <summary>
        /// Both indexes stay -1 until setIndex runs, and getRow and getCol return them as they are.
        /// </summary>
        private int row = -1;
        private int col = -1;

        public CirclePosition(int x, int y)
        {
            MyPosition = new Point(x, y);
        }

        public void setIndex(int row, int col)
        {
            this.row = row;
            this.col = col;
        }

        public int getRow()
        {
            return row;
        }

        public int getCol()
        {
            return col;
        }

        public void setPerceived(bool perceived)
        {
            Perceived = perceived;
        }
    }
}
