// fo-dicom 의 Dicom.Imaging.LUT 대체 구현: DICOM 표준 (PS3.3 C.11.2.1.2.1)의 선형 VOI 윈도우.
namespace Dicom.Imaging.LUT
{
    using System;

    public class WindowLUT
    {
        private readonly double center, width;

        public WindowLUT(double center, double width)
        {
            this.center = center;
            this.width = width;
        }

        public byte this[double x]
        {
            get
            {
                if (x <= center - 0.5 - (width - 1) / 2)
                    return 0;
                if (x > center - 0.5 + (width - 1) / 2)
                    return 255;
                return (byte)Math.Round(((x - (center - 0.5)) / (width - 1) + 0.5) * 255);
            }
        }
    }
}
