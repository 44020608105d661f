/*
 * Saves every non-null ellipse of a grid as a cropped PNG named row_column in the given folder;
 * creating the folder is passed on to UiManager.
 */
namespace AnalyzePhantom
{
    using System.IO;
    using OpenCvSharp;

    public class PreProcessing
    {
        public string directory_create(string name)
        {
            return new UiManager().directory_create(name);
        }

        //매칭된 볼마다 볼 영역을 잘라 "행_열.png"로 저장 (학습 데이터)
        public void Create_training_data(string directory, Ellipse[,] matrix, Mat img)
        {
            Rect imgRect = new Rect(0, 0, img.Width, img.Height);
            for (int i = 0; i < matrix.GetLength(0); i++)
            {
                for (int j = 0; j < matrix.GetLength(1); j++)
                {
                    Ellipse e = matrix[i, j];
                    if (e == null)
                        continue;
                    // The box is centred on e.x, e.y and then clipped to the image, so x=3 with
                    // w=10 gives a left edge of -2, which is cut to 0 with width 8.
                    Rect roi = new Rect(e.x - e.w / 2, e.y - e.h / 2, e.w, e.h) & imgRect;
                    using (Mat ball = new Mat(img, roi))
                    {
                        Cv2.ImWrite(Path.Combine(directory, i + "_" + j + ".png"), ball);
                    }
                }
            }
        }
    }
}
