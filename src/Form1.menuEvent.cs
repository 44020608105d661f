/*
 * Handles the main window's chrome and navigation. A WndProc override and three MouseDown handlers
 * let the borderless form be dragged from its top band and resized from a bottom-right grip. The
 * menu buttons each move the curSelected marker, recolour the buttons through checkCurrentBtn and
 * resetBtn, and show one set of split containers. Other handlers load an image into the
 * focal-layer picture box, open Form2 to choose a new analysis (its choice reaches
 * decideAnalyzeType), and scale a label font so the text fits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AnalyzePhantom
{
    public partial class Form1 : Form
    {
        protected override void WndProc(ref Message m)
        {
            // Only message 0x84 is intercepted. For every other message, and for points outside
            // both zones, control falls through to base.WndProc.
            if (m.Msg == 0x84)
            {
                // The cast keeps the low 32 bits of LParam, and Point(int) splits them into X (low
                // 16 bits) and Y (high 16 bits) in screen coordinates. The point is then converted
                // to client coordinates.
                Point mousePoint = new Point((int)m.LParam.ToInt64());
                mousePoint = PointToClient(mousePoint);
                // The caption test runs first, so a point in both zones returns HT_CAPTION.
                // Returning early skips base.WndProc, so the Result set here is the one Windows
                // receives.
                if (mousePoint.Y < cCaption)
                {
                    m.Result = (IntPtr)HT_CAPTION;
                    return;
                }
                // The grip is a cGrip-sized square in the bottom-right corner. For example, with a
                // client area of 800x600 and cGrip 16, the point (790, 590) passes because 790 >=
                // 784 and 590 >= 584, so the handler returns 17.
                if (mousePoint.X >= this.ClientSize.Width - cGrip && mousePoint.Y >= this.ClientSize.Height - cGrip)
                {
                    m.Result = (IntPtr)17;
                    return;
                }
            }
            base.WndProc(ref m);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            // Every menu handler follows the same pattern. It moves and sizes the curSelected
            // marker to match the clicked button, highlights that button, then sets the visibility
            // of every split container. Only the home view hides panel_info.
            curSelected.Height = btnHome.Height;
            curSelected.Top = btnHome.Top;
            checkCurrentBtn(0);

            panel_home.Visible = true;
            panel_info.Visible = false;
            focal_layer_splitContainer1.Visible = false;
            mtf_splitContainer1.Visible = false;
            central_ray_splitContainer1.Visible = false;
            image_gain_splitContainer1.Visible = false;
            info_splitContainer1.Visible = true;
            debug_splitContainer1.Visible = false;

            matching_confirm_panel1.Visible = true;
            matching_confirm_panel2.Visible = false;
        }

        private void btn_menu1_Click(object sender, EventArgs e)
        {
            curSelected.Height = btn_menu1.Height;
            curSelected.Top = btn_menu1.Top;
            checkCurrentBtn(1);

            focal_layer_splitContainer1.Visible = true;
            mtf_splitContainer1.Visible = false;
            central_ray_splitContainer1.Visible = false;
            image_gain_splitContainer1.Visible = false;
            info_splitContainer1.Visible = false;
            debug_splitContainer1.Visible = false;
            

            matching_confirm_panel1.Visible = true;
            matching_confirm_panel2.Visible = false;
            panel_info.Visible = true;

            panel_home.Visible = true;
        }

        private void btn_menu2_Click(object sender, EventArgs e)
        {
            curSelected.Height = btn_menu2.Height;
            curSelected.Top = btn_menu2.Top;
            checkCurrentBtn(2);

            focal_layer_splitContainer1.Visible = false;
            mtf_splitContainer1.Visible = true;
            central_ray_splitContainer1.Visible = false;
            image_gain_splitContainer1.Visible = false;
            info_splitContainer1.Visible = false;
            debug_splitContainer1.Visible = false;
            

            matching_confirm_panel1.Visible = true;
            matching_confirm_panel2.Visible = false;
            panel_info.Visible = true;

            panel_home.Visible = true;

            chart_lsf.Visible = true;
        }

        private void btn_menu3_Click(object sender, EventArgs e)
        {
            curSelected.Height = btn_menu3.Height;
            curSelected.Top = btn_menu3.Top;
            checkCurrentBtn(3);

            // This view is the only one that shows two split containers at once: central ray and
            // image gain.
            focal_layer_splitContainer1.Visible = false;
            mtf_splitContainer1.Visible = false;
            central_ray_splitContainer1.Visible = true;
            image_gain_splitContainer1.Visible = true;
            info_splitContainer1.Visible = false;
            debug_splitContainer1.Visible = false;
            

            matching_confirm_panel1.Visible = true;
            matching_confirm_panel2.Visible = false;
            panel_info.Visible = true;

            panel_home.Visible = true;
        }

        private void btn_menu4_Click(object sender, EventArgs e)
        {
            curSelected.Height = btn_menu4.Height;
            curSelected.Top = btn_menu4.Top;
            checkCurrentBtn(4);

            focal_layer_splitContainer1.Visible = false;
            mtf_splitContainer1.Visible = false;
            central_ray_splitContainer1.Visible = false;
            image_gain_splitContainer1.Visible = true;
            info_splitContainer1.Visible = false;
            debug_splitContainer1.Visible = false;
            

            matching_confirm_panel1.Visible = true;
            matching_confirm_panel2.Visible = false;
            panel_info.Visible = true;

            panel_home.Visible = true;
        }

        private void btn_menu5_Click(object sender, EventArgs e)
        {
            curSelected.Height = btn_menu5.Height;
            curSelected.Top = btn_menu5.Top;
            checkCurrentBtn(5);

            focal_layer_splitContainer1.Visible = false;
            mtf_splitContainer1.Visible = false;
            central_ray_splitContainer1.Visible = false;
            image_gain_splitContainer1.Visible = false;
            info_splitContainer1.Visible = true;
            debug_splitContainer1.Visible = false;
            

            matching_confirm_panel1.Visible = true;
            matching_confirm_panel2.Visible = false;
            panel_info.Visible = true;

            panel_home.Visible = true;
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// This only toggles between Normal and Maximized. When the form is Minimized, nothing
        /// changes.
        /// </summary>
        private void btnMax_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Values outside 0 to 5 match no case, so neither the reset nor the highlight runs and all
        /// button colours stay as they were.
        /// </summary>
        private void checkCurrentBtn(int currentButton)
        {
            switch (currentButton)
            {
                case 0:
                    resetBtn();
                    btnHome.BackColor = Color.DarkSlateGray;
                    break;
                case 1:
                    resetBtn();
                    btn_menu1.BackColor = Color.DarkSlateGray;
                    break;
                case 2:
                    resetBtn();
                    btn_menu2.BackColor = Color.DarkSlateGray;
                    break;
                case 3:
                    resetBtn();
                    btn_menu3.BackColor = Color.DarkSlateGray;
                    break;
                case 4:
                    resetBtn();
                    btn_menu4.BackColor = Color.DarkSlateGray;
                    break;
                case 5:
                    resetBtn();
                    btn_menu5.BackColor = Color.DarkSlateGray;
                    break;
            }
        }

        /// <summary>
        /// This clears every navigation button to Black, so exactly one button is highlighted after
        /// checkCurrentBtn runs with a valid index.
        /// </summary>
        private void resetBtn()
        {
            btnHome.BackColor = Color.Black;
            btn_menu1.BackColor = Color.Black;
            btn_menu2.BackColor = Color.Black;
            btn_menu3.BackColor = Color.Black;
            btn_menu4.BackColor = Color.Black;
            btn_menu5.BackColor = Color.Black;
        }

        /// <summary>
        /// ReleaseCapture frees the mouse from this control, and the posted non-client button-down
        /// with HT_CAPTION makes Windows start a window drag. The three MouseDown handlers share
        /// this code, so dragging works from the form, the menu panel and the top panel.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panelMenu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panelTop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            //이미지 불러오기
            using (var fileDialog = new OpenFileDialog() { Multiselect = false, ValidateNames = true })
            {
                if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The previous image is disposed before it is replaced. Image.FromFile keeps
                    // the file open for as long as the image is alive, so this also releases the
                    // old file.
                    focal_layer_pictureBox1.Image?.Dispose();
                    focal_layer_pictureBox1.Image = Image.FromFile(fileDialog.FileName);
                }
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void button_home_for_image_select_Click(object sender, EventArgs e)
        {
            // The confirmation appears only while analyzingObject is set. Answering No returns
            // before any UI state changes.
            if (analyzingObject != null)
            {
                if (MessageBox.Show("저장하지 않은 분석영상은 지워집니다. \r진행하시겠습니까?", "새로운 영상분석", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            // This highlights menu 5 and shows the info panels, but unlike btn_menu5_Click it
            // leaves the other split containers and panel_home as they are.
            curSelected.Height = btn_menu5.Height;
            curSelected.Top = btn_menu5.Top;
            checkCurrentBtn(5);

            panel_info.Visible = true;
            info_splitContainer1.Visible = true;

            // The two matching-confirm panels are swapped, showing panel2 instead of panel1. The
            // menu handlers swap them back.
            matching_confirm_panel1.Visible = false;
            matching_confirm_panel2.Visible = true;
            // Form2 is opened modelessly, so this method returns at once. The user's choice
            // arrives later through the sendSelectionForm2 event, which is wired to
            // decideAnalyzeType.
            Form2 f2 = new Form2();
            f2.Show();
            f2.sendSelectionForm2 += new Form2.sendSelectionHandler(decideAnalyzeType);
        }

        /// <summary>
        /// This returns a new Font that the caller owns. It keeps the label's font family but not
        /// its style.
        /// </summary>
        public Font AutoFontSize(Label label, string text)
        {
            Graphics g = label.CreateGraphics();
            SizeF size = g.MeasureString(text, label.Font);
            g.Dispose();

            // Label.Width is an int, but size.Width is a float, so the division is done in
            // floating point.
            float ratioX = label.Width / size.Width;
            float ratioY = label.Height / size.Height;

            // The smaller ratio is used so the text fits in both directions. For example, a 100x20
            // label holding text that measures 200x10 gives ratioX 0.5 and ratioY 2. The ratio is
            // 0.5, so a 12pt font becomes 12 * 0.5 - 1 = 5pt.
            float ratio = (ratioX > ratioY) ? ratioY : ratioX;

            Font currentFont = label.Font;
            // The extra 1pt reduction leaves some margin, and Math.Max keeps the size at least 1pt
            // even when the text is much larger than the label.
            return new Font(currentFont.Name, Math.Max(currentFont.SizeInPoints * ratio - 1, 1));
        }

    }
}
