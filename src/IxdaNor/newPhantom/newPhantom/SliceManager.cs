namespace AnalyzePhantom
{
    using System;
    using OpenCvSharp;
    using AnalyzePhantom.analyze;

    public class SliceManager
    {
        public Ellipse[,] eMatrix;
        public CvManager cvm_auto;
        public CvManager[] cvm_slice;

        public void RunForEditor(Mat img, double percentile)
        {
            throw new NotImplementedException();
        }

        public void RunForAuto(Mat img, double percentile)
        {
            throw new NotImplementedException();
        }

        public void RunForSlice(Mat[] slices, int from, int to, double percentile)
        {
            throw new NotImplementedException();
        }
    }
}
