using System;
using System.Collections.Generic;
using System.IO;
using OpenCvSharp;
using WindowsFormsApp1.BallMatching;

namespace AnalyzePhantom.Tests
{
    /* 합성 볼 팬텀 영상: 23 row, 각 row에 VERTICAL_MAX_BALL이 허용하는 column, 영상의 한쪽 반에만 */
    public static class PhantomImage
    {
        public const int Width = 2400, Height = 1100;

        // right : 오른쪽 반 (column 0이 가장 오른쪽), 아니면 왼쪽 반 (column 0이 가장 왼쪽).
        // focalRow 근처의 볼은 둥글고 멀어질수록 옆으로 늘어남. centres : 각 (row, col)의 중심
        // (빼놓은 볼도 그 자리, 없는 자리는 (0,0)). 3채널 BGR.
        public static Mat Draw(bool right, ISet<(int row, int col)> leaveOut, out Point[,] centres, int focalRow = 11)
        {
            Mat img = new Mat(Height, Width, MatType.CV_8UC3, new Scalar(40, 40, 40));
            // 23 rows × 38 columns. Places that are never drawn keep (0, 0).
            centres = new Point[23, 38];
            for (int i = 0; i < 23; i++)
            {
                for (int j = 0; j < 38; j++)
                {
                    // Row i exists in column j only when i < VERTICAL_MAX_BALL[j].
                    if (VerticalLine.VERTICAL_MAX_BALL[j] <= i) continue;
                    // Halves split at x = 1200. Column 37 sits at x ≥ 1240 on the right and at x ≤
                    // 1166 on the left.
                    int x = (right ? Width - 50 - 30 * j : 50 + 30 * j) + 3 * i / 10; // 실제 영상처럼 column이 아래로 갈수록 오른쪽으로 기욺
                    // The lowest ball, row 22 in column 0 on the right, lands near y = 100 + 880 +
                    // 47 + 9 = 1036, inside the 1100 height.
                    int y = 100 + 40 * i + x / 50 + (j - 19) * (j - 19) / 40; // 약간 기울고 휜 row
                    centres[i, j] = new Point(x, y);
                    if (leaveOut != null && leaveOut.Contains((i, j))) continue;
                    // Half-width is 6 at focalRow. Eleven rows away, e.g. rows 0 and 22 with the
                    // default focalRow 11, it is round(9.96) = 10.
                    int a = (int)Math.Round(6 * (1 + 0.06 * Math.Abs(i - focalRow)));
                    Cv2.Ellipse(img, centres[i, j], new Size(a, 6), 0, 0, 360, new Scalar(230, 230, 230), -1, LineTypes.AntiAlias);
                }
            }
            Cv2.GaussianBlur(img, img, new Size(5, 5), 1.2);
            return img;
        }

        // 파일 경로로 들어가는 테스트용: 작업 폴더에 PNG로 저장하고 전체 경로를 돌려줌
        public static string Save(Mat img, string name)
        {
            string path = Path.GetFullPath(name + ".png");
            Cv2.ImWrite(path, img);
            return path;
        }

        // Form3의 "분석 시작"이 analyzePreprocessing에 넘기는 것: 전체 경로, 파일 이름, 확장자
        public static List<string> SaveAsSelection(Mat img, string name)
        {
            // The order is full path, file name, then extension.
            return new List<string> { Save(img, name), name + ".png", ".png" };
        }
    }
}
