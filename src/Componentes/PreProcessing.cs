namespace AnalyzePhantom
{
    using System;
    using OpenCvSharp;

    public class PreProcessing
    {
        public string directory_create(string name)
        {
            throw new NotImplementedException();
        }

        public void Create_training_data(string directory, Ellipse[,] matrix, Mat img)
        {
            throw new NotImplementedException();
        }
    }
}
