namespace OpenCvSharp.Extensions
{
    using System;
    using System.Drawing;

    public static class BitmapConverter
    {
        public static Bitmap ToBitmap(this Mat src)
        {
            throw new NotImplementedException();
        }
    }
}
