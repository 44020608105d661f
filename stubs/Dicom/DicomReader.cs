// fo-dicom 대체 구현 (파일 읽기). 이 환경에서는 fo-dicom 패키지를 받을 수 없어서,
// 프로그램이 쓰는 new DicomImage(path).RenderImage().AsClonedBitmap() 에 필요한 만큼만 직접 구현한다.
// 압축되지 않은 DICOM Part-10 파일 (explicit / implicit VR little endian)만 읽는다.
namespace Dicom
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;

    internal class DicomReader
    {
        private const string EXPLICIT_LE = "1.2.840.10008.1.2.1";
        private const string IMPLICIT_LE = "1.2.840.10008.1.2";
        private const string LONG_VRS = "OB OW OF SQ UT UN UC UR OD OL OV SV UV";

        public int Rows, Columns, BitsAllocated, PixelRepresentation;
        public string Photometric = "MONOCHROME2";
        public double Intercept = 0, Slope = 1, WindowCenter = double.NaN, WindowWidth = double.NaN;
        public byte[] PixelData;

        private readonly byte[] b;

        public DicomReader(string path)
        {
            b = File.ReadAllBytes(path);
            if (b.Length < 132 || Encoding.ASCII.GetString(b, 128, 4) != "DICM")
                throw new InvalidDataException("DICOM Part-10 파일이 아닙니다 (DICM 없음): " + path);

            // 그룹 0002 메타 정보는 항상 explicit VR little endian
            int pos = 132;
            string syntax = "";
            while (pos + 4 <= b.Length && BitConverter.ToUInt16(b, pos) == 0x0002)
            {
                uint tag; int start, length;
                pos = next(pos, true, out tag, out start, out length);
                if (tag == 0x00020010)
                    syntax = text(start, length);
            }
            if (syntax != EXPLICIT_LE && syntax != IMPLICIT_LE)
                throw new NotSupportedException("지원하지 않는 DICOM 전송 구문입니다 (압축 등): " + syntax);

            while (pos + 8 <= b.Length)
            {
                uint tag; int start, length;
                // Elements inside a sequence, of defined or undefined length, are stepped over as
                // one value and never reach this switch. fo-dicom instead parses them into
                // sequence items.
                pos = next(pos, syntax == EXPLICIT_LE, out tag, out start, out length);
                switch (tag)
                {
                    case 0x00280010: Rows = BitConverter.ToUInt16(b, start); break;
                    case 0x00280011: Columns = BitConverter.ToUInt16(b, start); break;
                    case 0x00280100: BitsAllocated = BitConverter.ToUInt16(b, start); break;
                    case 0x00280103: PixelRepresentation = BitConverter.ToUInt16(b, start); break;
                    case 0x00280004: Photometric = text(start, length); break;
                    case 0x00281050: WindowCenter = number(start, length); break;
                    case 0x00281051: WindowWidth = number(start, length); break;
                    case 0x00281052: Intercept = number(start, length); break;
                    case 0x00281053: Slope = number(start, length); break;
                    case 0x7FE00010:
                        PixelData = new byte[length];
                        Buffer.BlockCopy(b, start, PixelData, 0, length);
                        break;
                }
            }
            if (PixelData == null)
                throw new InvalidDataException("DICOM 파일에 Pixel Data (7FE0,0010)가 없습니다: " + path);
        }

        // pos 의 요소 하나를 읽고 다음 요소 위치를 돌려준다. 길이가 정해지지 않은 값(시퀀스, 항목)은 구분자까지 건너뛴다.
        private int next(int pos, bool explicitVr, out uint tag, out int start, out int length)
        {
            tag = (uint)BitConverter.ToUInt16(b, pos) << 16 | BitConverter.ToUInt16(b, pos + 2);
            pos += 4;
            uint len;
            if (tag >> 16 == 0xFFFE || !explicitVr)
            {
                len = BitConverter.ToUInt32(b, pos);
                pos += 4;
            }
            else if (LONG_VRS.Contains(Encoding.ASCII.GetString(b, pos, 2)))
            {
                len = BitConverter.ToUInt32(b, pos + 4);
                pos += 8;
            }
            else
            {
                len = BitConverter.ToUInt16(b, pos + 2);
                pos += 4;
            }
            start = pos;
            if (len != 0xFFFFFFFF)
            {
                length = (int)len;
                return pos + length;
            }
            // 항목이나 시퀀스 안을 구분자 (FFFE,E00D 항목 끝 / FFFE,E0DD 시퀀스 끝)가 나올 때까지 걷는다
            uint inner;
            int s, l;
            do
            {
                pos = next(pos, explicitVr, out inner, out s, out l);
            }
            while (inner != 0xFFFEE00D && inner != 0xFFFEE0DD);
            length = pos - start;
            return pos;
        }

        private string text(int start, int length)
        {
            return Encoding.ASCII.GetString(b, start, length).Trim(' ', '\0');
        }

        // DS 값, 여러 값("a\b")이면 첫 번째
        private double number(int start, int length)
        {
            return double.Parse(text(start, length).Split('\\')[0], CultureInfo.InvariantCulture);
        }
    }
}
