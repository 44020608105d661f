using System;
using System.Collections.Generic;
using System.Drawing;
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
    }
}
