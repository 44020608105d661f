// fo-dicom 대체 구현 (그리기): DicomImage(path).RenderImage().AsClonedBitmap().
// 이 환경에서는 fo-dicom 패키지를 받을 수 없어서, 회색 8비트 영상으로 그리는 부분만 직접 구현한다.
namespace Dicom.Imaging
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;
    using Dicom.Imaging.LUT;

    public class DicomImage
    {
        private readonly DicomReader dicom;

        public DicomImage(string path)
        {
            dicom = new DicomReader(path);
        }

        /// <summary>
        /// rescale 후 윈도우 (없으면 데이터의 최소~최대)로 0~255 회색을 만든다. MONOCHROME1 은 반전.
        /// </summary>
        public RenderedImage RenderImage()
        {
            int count = dicom.Rows * dicom.Columns;
            // Only 8- and 16-bit stored values are read here, with 16-bit values in BitConverter's
            // byte order, and the output is always grey; fo-dicom also renders colour images such
            // as RGB.
            int bytes = dicom.BitsAllocated / 8;
            bool signed = dicom.PixelRepresentation == 1;
            double[] values = new double[count];
            double min = double.MaxValue, max = double.MinValue;
            for (int i = 0; i < count; i++)
            {
                double stored;
                if (bytes == 1)
                    stored = signed ? (sbyte)dicom.PixelData[i] : dicom.PixelData[i];
                else
                    stored = signed ? BitConverter.ToInt16(dicom.PixelData, i * 2) : BitConverter.ToUInt16(dicom.PixelData, i * 2);
                values[i] = stored * dicom.Slope + dicom.Intercept;
                min = Math.Min(min, values[i]);
                max = Math.Max(max, values[i]);
            }

            // 윈도우가 없으면 최소~최대가 0~255 가 되는 윈도우
            WindowLUT lut = double.IsNaN(dicom.WindowWidth)
                ? new WindowLUT(min + (max - min + 1) / 2, max - min + 1)
                : new WindowLUT(dicom.WindowCenter, dicom.WindowWidth);
            bool invert = dicom.Photometric == "MONOCHROME1";
            byte[] grey = new byte[count];
            for (int i = 0; i < count; i++)
            {
                grey[i] = invert ? (byte)(255 - lut[values[i]]) : lut[values[i]];
            }
            return new RenderedImage(dicom.Columns, dicom.Rows, grey);
        }
    }

    public class RenderedImage
    {
        private readonly int width, height;
        private readonly byte[] grey;

        internal RenderedImage(int width, int height, byte[] grey)
        {
            this.width = width;
            this.height = height;
            this.grey = grey;
        }

        /// <summary>
        /// 24bpp RGB (R=G=B) Bitmap 으로 돌려준다.
        /// </summary>
        public Bitmap AsClonedBitmap()
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            byte[] row = new byte[width * 3];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    row[x * 3] = row[x * 3 + 1] = row[x * 3 + 2] = grey[y * width + x];
                }
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            bitmap.UnlockBits(data);
            return bitmap;
        }
    }
}
