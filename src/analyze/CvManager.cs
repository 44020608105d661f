/*
 * Finds candidate balls in a colour image, drops off-shape and repeated detections, and wraps the
 * rest in an EllipseManager. DrawFocalLine later draws on complexBluePrint, which the caller must
 * assign first.
 */
namespace AnalyzePhantom.analyze
{
    using System;
    using System.Collections.Generic;
    using OpenCvSharp;

    /* 영상에서 볼을 찾아 EllipseManager를 만들고 도면에 focal line을 그림 */
    public class CvManager
    {
        public EllipseManager em;
        public Mat complexBluePrint;

        public CvManager(Mat img)
        {
            Mat gray = new Mat();
            Cv2.CvtColor(img, gray, ColorConversionCodes.BGR2GRAY);

            // 볼(흰색) = 주변 평균보다 충분히 밝은 곳 (배경 밝기가 고르지 않아도 되도록 지역 평균 사용)
            Mat binary = new Mat();
            // MeanC with C = -30 sets a pixel to 255 only when it exceeds the mean of its 51x51
            // neighbourhood by more than 30.
            Cv2.AdaptiveThreshold(gray, binary, 255, AdaptiveThresholdTypes.MeanC, ThresholdTypes.Binary, 51, -30);
            gray.Dispose();

            // Hough on the binary mask uses dp 1, centres at least 6 px apart, a Canny upper
            // threshold of 100, an accumulator threshold of 6 and radii of 3 to 20 px.
            CircleSegment[] candidates = Cv2.HoughCircles(binary, HoughModes.Gradient, 1, 6, 100, 6, 3, 20);

            List<Ellipse> circles = new List<Ellipse>();
            foreach (CircleSegment cs in candidates)
            {
                int x, y, w, h;
                Ellipse.xywh(cs, binary, out x, out y, out w, out h);
                // A candidate is dropped when the (x, y) from Ellipse.xywh falls on a black mask
                // pixel.
                if (binary.At<byte>(y, x) != 255) continue;

                Ellipse e = new Ellipse(x, y, w, h);
                // Keeps only shapes whose Ratio lies between 1/RATIO_THRESH and RATIO_THRESH, both
                // ends included.
                if (e.Ratio() < 1 / EllipseManager.RATIO_THRESH || EllipseManager.RATIO_THRESH < e.Ratio()) continue;

                // 같은 볼이 여러번 검출된 경우 하나만 남김
                bool found = false;
                foreach (Ellipse c in circles)
                {
                    // The first detection kept wins: a later one is discarded when IsIn places
                    // either centre inside the other ellipse.
                    if (c.IsIn(e.c) || e.IsIn(c.c))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found) circles.Add(e);
            }
            binary.Dispose();
            em = new EllipseManager(circles, img);
        }

        public void DrawFocalLine(MatrixManager mm, double resolution_thresh)
        {
            List<Ellipse[]> focalList = em.FocalLine(resolution_thresh);
            // The loop starts at 1 so that each step joins entry k-1 to entry k. A list with zero
            // or one entries draws nothing.
            for (int k = 1; k < focalList.Count; k++)
            {
                Ellipse[] p = focalList[k - 1], c = focalList[k];
                // focal line (가운데 볼) 과 선명한 층의 경계 (처음/마지막 볼)
                mm.drawFocalLineInBluePrint(ref complexBluePrint, p[1].row, p[1].col, c[1].row, c[1].col);
                mm.drawFocalLineInBluePrint(ref complexBluePrint, p[0].row, p[0].col, c[0].row, c[0].col);
                mm.drawFocalLineInBluePrint(ref complexBluePrint, p[2].row, p[2].col, c[2].row, c[2].col);
            }
        }
    }
}
