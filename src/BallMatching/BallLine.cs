namespace WindowsFormsApp1.BallMatching
{
    using System.Collections.Generic;

    using AnalyzePhantom;

    /* 한 row에 놓인 볼들 */
    public class BallLine : List<Ellipse>
    {
        public BallLine() { }

        /// <summary>
        /// Copies the balls, so sorting this line leaves the source intact.
        /// </summary>
        public BallLine(IEnumerable<Ellipse> balls) : base(balls) { }
    }
}
