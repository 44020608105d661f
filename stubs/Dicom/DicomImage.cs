namespace Dicom.Imaging
{
    using System;
    using System.Drawing;

    public class DicomImage
    {
        public DicomImage(string path) { }

        public RenderedImage RenderImage() { throw new NotImplementedException(); }
    }

    public class RenderedImage
    {
        public Bitmap AsClonedBitmap() { throw new NotImplementedException(); }
    }
}

namespace Dicom.Imaging.LUT
{
}
