/*
 * Finds phantom balls in an image, matches them to the blueprint's rows and columns, and draws
 * focal lines onto a blueprint loaded from recomplexBP80.png. RunForAuto or RunForEditor must run
 * first, because Match fills eMatrix and cvm_auto. RunForSlice then matches each slice's balls
 * against a clone of that eMatrix.
 */
namespace AnalyzePhantom
{
    using OpenCvSharp;
    using AnalyzePhantom.analyze;

    /* 비전모듈 : 팬텀 영상 -> 도면에 매칭된 볼 행렬과 결과 도면 */
    public class SliceManager
    {
        public Ellipse[,] eMatrix;
        public CvManager cvm_auto;
        public CvManager[] cvm_slice;

        private readonly int MAX_COL = 38;
        private MatrixManager mm = new MatrixManager();

        public void RunForEditor(Mat img, double percentile)
        {
            Match(img, percentile);
        }

        public void RunForAuto(Mat img, double percentile)
        {
            double resolution_thresh = Match(img, percentile);
            cvm_auto.complexBluePrint = new Mat("recomplexBP80.png", ImreadModes.AnyColor);
            cvm_auto.DrawFocalLine(mm, resolution_thresh);
        }

        public void RunForSlice(Mat[] slices, int from, int to, double percentile)
        {
            // The array has one entry per slice, but only indices from through to-1 are filled;
            // the others stay null. The tests pass null for a slice outside that range.
            cvm_slice = new CvManager[slices.Length];
            for (int i = from; i < to; i++)
            {
                CvManager cvm = new CvManager(slices[i]);
                // 합성영상의 행렬(복사본)에 slice의 볼을 매칭 (MatchBall은 받은 행렬을 수정함)
                cvm.em.MatchBall((Ellipse[,])eMatrix.Clone());
                double resolution_thresh = cvm.em.SetResolutions(slices[i], percentile);
                cvm.complexBluePrint = new Mat("recomplexBP80.png", ImreadModes.AnyColor);
                cvm.DrawFocalLine(mm, resolution_thresh);
                cvm_slice[i] = cvm;
            }
        }

        // 볼을 찾아 도면에 매칭하고 resolution을 계산, 선명도 기준값을 돌려줌
        private double Match(Mat img, double percentile)
        {
            cvm_auto = new CvManager(img);

            // 볼이 영상의 오른쪽 반에 있으면 column 0이 오른쪽 끝
            double sum = 0;
            foreach (Ellipse e in cvm_auto.em.circles)
            {
                sum += e.x;
            }
            // Compares the mean ball x with half the width, using integer division: a mean of 700
            // in a 1000-wide image exceeds 500, so is_right is true. An image with no circles
            // divides 0 by 0, and the NaN comparison gives false.
            bool is_right = sum / cvm_auto.em.circles.Count > img.Width / 2;

            eMatrix = cvm_auto.em.MatchBall(MAX_COL, is_right);
            return cvm_auto.em.SetResolutions(img, percentile);
        }
    }
}
