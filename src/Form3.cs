/*
 * A dialog that previews a chosen image and, on confirmation, hands the selection back through the
 * sendSelectionForm3 event. The caller sets Picture, P, eP and Type before showing it. Form3_Load
 * puts Picture into the picture box. The start button may rewrite P[0] before closing and raising
 * the event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace AnalyzePhantom
{
    public partial class Form3 : Form
    {
        public delegate void sendSelectionHandler(int select, List<string> result, List<List<string>> multiResult);

        public event sendSelectionHandler sendSelectionForm3;

        public List<string> P { get; set; }
        public List<List<string>> eP { get; set; }
        public int Type { get; set; }
        public Bitmap Picture { get; set; }

        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            pictureBox_form3.Image = Picture;
        }

        private void button_start_Click(object sender, EventArgs e)
        {
            //OpenCV는 DICOM을 읽지 못하므로 보여준 영상을 임시 폴더에 PNG로 저장해서 넘김 (P[1] 이름은 그대로)
            if (P[2] == ".dcm")
            {
                // For a P[2] of ".dcm", P[1] only supplies the base name: a P[1] of "scan.dcm"
                // gives "scan.png" in the temp folder, and that path replaces P[0].
                string png = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(P[1]) + ".png");
                Picture.Save(png, ImageFormat.Png);
                P[0] = png;
            }
            Close();
            // The event is raised with no null check, so a handler must be attached before the
            // button is clicked; it fires after Close has been called.
            sendSelectionForm3(Type, P, eP); //0은 단일상 분석, 1은 복수상 분석
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
