namespace AnalyzePhantom
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    public class UiManager
    {
        //Zoom 모드의 PictureBox에서 마우스 좌표를 원본 이미지의 픽셀 좌표로 변환
        public System.Drawing.Point translate_Position(PictureBox box, System.Drawing.Point p)
        {
            System.Drawing.Size client = box.ClientSize;
            float ratio = Math.Min((float)client.Width / box.Image.Width, (float)client.Height / box.Image.Height);
            //축소/확대된 이미지는 가운데 정렬되므로 남는 여백의 절반이 시작점
            float offsetX = (client.Width - box.Image.Width * ratio) / 2;
            float offsetY = (client.Height - box.Image.Height * ratio) / 2;

            return new System.Drawing.Point((int)((p.X - offsetX) / ratio), (int)((p.Y - offsetY) / ratio));
        }

        //분석할 영상 선택 : { 전체 경로, 파일 이름, 확장자 } (취소하면 빈 문자열 3개)
        public List<string> ShowFileOpenDialog()
        {
            List<string> result = new List<string> { "", "", "" };
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "분석 영상 선택";
            ofd.Filter = "영상 파일 (*.png;*.jpg;*.bmp;*.tif;*.dcm)|*.png;*.jpg;*.jpeg;*.bmp;*.tif;*.tiff;*.dcm|모든 파일 (*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                result[0] = ofd.FileName;
                result[1] = Path.GetFileName(ofd.FileName);
                result[2] = Path.GetExtension(ofd.FileName).ToLower();
            }
            ofd.Dispose();
            return result;
        }

        //실행 폴더 아래에 결과 폴더를 만들고 그 경로를 돌려줌
        public string directory_create(string name)
        {
            return Directory.CreateDirectory(name).FullName;
        }
    }
}
