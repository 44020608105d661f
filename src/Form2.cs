using System;
using System.Windows.Forms;

namespace AnalyzePhantom
{
    public partial class Form2 : Form
    {

        public delegate void sendSelectionHandler(int selection);

        /// <summary>
        /// Subscribers get 0 for single-image analysis and 1 for multi-slice. Attach a handler
        /// before either button can be clicked.
        /// </summary>
        public event sendSelectionHandler sendSelectionForm2;

        public Form2()
        {
            InitializeComponent();
        }

        private void button_for_single_Click(object sender, EventArgs e)
        {
            Close();
            //단일상과 복수상 분석의 Method가 달라서 Closing하면서 메시지를 보냄
            sendSelectionForm2(0); //0을 보내는 것은 단일상 분석

        }

        private void button_for_multislice_Click(object sender, EventArgs e)
        {
            Close();
            sendSelectionForm2(1); //1을 보내는 것은 복수상 분석
        }
    }
}
