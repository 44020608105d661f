// OpenCvSharp4.Extensions 의 BitmapConverter.ToBitmap 대체 구현.
// 이 환경에서는 OpenCvSharp4.Extensions 패키지를 받을 수 없어서, 프로그램이 쓰는 이 멤버 하나만 직접 구현한다.
namespace OpenCvSharp.Extensions
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;

    public static class BitmapConverter
    {
        /// <summary>
        /// 8비트 1/3/4채널 Mat (회색, BGR, BGRA)을 Bitmap으로 변환한다. 줄 단위로 복사하므로 ROI 같은 비연속 Mat도 된다.
        /// </summary>
        public static Bitmap ToBitmap(this Mat src)
        {
            PixelFormat format;
            if (src.Type() == MatType.CV_8UC1)
                format = PixelFormat.Format8bppIndexed;
            else if (src.Type() == MatType.CV_8UC3)
                format = PixelFormat.Format24bppRgb;
            else if (src.Type() == MatType.CV_8UC4)
                format = PixelFormat.Format32bppArgb;
            else
                throw new NotSupportedException("ToBitmap: 지원하지 않는 Mat 형식입니다 (" + src.Type() + "). CV_8UC1, CV_8UC3, CV_8UC4 만 됩니다.");

            Bitmap bitmap = new Bitmap(src.Width, src.Height, format);
            if (format == PixelFormat.Format8bppIndexed)
            {
                ColorPalette palette = bitmap.Palette;
                for (int i = 0; i < 256; i++)
                {
                    palette.Entries[i] = Color.FromArgb(i, i, i);
                }
                bitmap.Palette = palette;
            }

            int rowBytes = src.Width * src.Channels();
            byte[] row = new byte[rowBytes];
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, src.Width, src.Height), ImageLockMode.WriteOnly, format);
            try
            {
                for (int y = 0; y < src.Height; y++)
                {
                    Marshal.Copy(src.Ptr(y), row, 0, rowBytes);
                    Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, rowBytes);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return bitmap;
        }
    }
}
