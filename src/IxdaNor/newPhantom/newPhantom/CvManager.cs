namespace AnalyzePhantom.analyze
{
    using System;
    using OpenCvSharp;

    public class CvManager
    {
        public EllipseManager em;
        public Mat complexBluePrint;

        public CvManager(Mat img)
        {
            throw new NotImplementedException();
        }

        public void DrawFocalLine(MatrixManager mm, double resolution_thresh)
        {
            throw new NotImplementedException();
        }
    }
}
