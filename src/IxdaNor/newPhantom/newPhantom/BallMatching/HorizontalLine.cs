namespace WindowsFormsApp1.BallMatching
{
    using System;
    using System.Collections.Generic;

    using AnalyzePhantom;

    public class HorizontalLine
    {
        public HorizontalLine(List<Ellipse> circles)
        {
        }

        public List<BallLine> HorizontalLines()
        {
            throw new NotImplementedException();
        }
    }
}
