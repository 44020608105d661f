/*
 * Drives the MTF tab: it plots the ESF, LSF and MTF curves held by mtfm and lets the user either
 * pick the ball nearest a click or drag a red rectangle whose contents appear enlarged in a second
 * picture box. It also validates the pixel-size and MTF-threshold text boxes and circles balls
 * whose stored MTF exceeds the threshold. calWholeMtf fills the per-ball table that this highlight
 * reads. The label switches between MTF50, MTF20 and MTF10 values by direction. Dragging shares
 * state across handlers: MouseDown records the start, MouseMove the end, Paint rebuilds mtfRect
 * through GetRect, and MouseUp crops with it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;

using WindowsFormsApp1;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using Dicom.Imaging;
using AnalyzePhantom.analyze;
using Dicom;
using MathNet.Numerics.LinearAlgebra;
using System.Windows;
using Dicom.Imaging.LUT;

namespace AnalyzePhantom
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Clears every series in the three charts before refilling them, so repeated calls do not
        /// stack old points. ESF and LSF are plotted against their list index, while MTF is plotted
        /// against frequency.
        /// </summary>
        private void drawMTFChart()
        {
            foreach (System.Windows.Forms.DataVisualization.Charting.Series v_series in chart_esf.Series)
            {
                v_series.Points.Clear();
            }
            foreach (System.Windows.Forms.DataVisualization.Charting.Series v_series in chart_lsf.Series)
            {
                v_series.Points.Clear();
            }
            foreach (System.Windows.Forms.DataVisualization.Charting.Series v_series in chart_mtf.Series)
            {
                v_series.Points.Clear();
            }

            List<double> esf = mtfm.getESF();
            List<double> lsf = mtfm.getLSF();

            foreach (double value in esf)
            {
                chart_esf.Series["ESF"].Points.Add(value);
            }
            chart_esf.ChartAreas["ChartArea1"].AxisX.Interval = 1;

            foreach (double value in lsf)
            {
                chart_lsf.Series["LSF"].Points.Add(value);
            }
            chart_lsf.ChartAreas["ChartArea1"].AxisX.Interval = 1;


            List<double> mtf = mtfm.getMTF();
            List<double> frequency = mtfm.getFrequency();
            // Pairs MTF values with frequencies only up to the length of the shorter list, so a
            // length mismatch never indexes past either list.
            int cnt = mtf.Count();
            if (frequency.Count() < cnt)
                cnt = frequency.Count();

            for (int i = 0; i < cnt; i++)
            {
                chart_mtf.Series["MTF"].Points.AddXY(frequency[i], mtf[i]);
            }
            // Fixed axes: MTF runs from 0 to 1.1 in 0.1 steps and frequency from 0 to 3.5 in 0.2
            // steps. Points outside this window are not visible.
            chart_mtf.ChartAreas["ChartArea1"].AxisY.Minimum = 0.0;
            chart_mtf.ChartAreas["ChartArea1"].AxisY.Maximum = 1.1;
            chart_mtf.ChartAreas["ChartArea1"].AxisY.Interval = 0.1;

            chart_mtf.ChartAreas["ChartArea1"].AxisX.Minimum = 0.0;
            chart_mtf.ChartAreas["ChartArea1"].AxisX.Maximum = 3.5;
            chart_mtf.ChartAreas["ChartArea1"].AxisX.Interval = 0.2;

            chart_esf.Series["ESF"].IsVisibleInLegend = false;
            chart_lsf.Series["LSF"].IsVisibleInLegend = false;
            chart_mtf.Series["MTF"].IsVisibleInLegend = false;

            // Shows the MTF10 result for all four directions combined, up-down, left-right and the
            // two diagonals, matching combo index 2 set below.
            label_mtf_value.Text
                = "(4방향): " + mtfm.getMTF10_4direction() + " , "
                + "(상하): " + mtfm.getMTF10_UD() + " , "
                + "(좌우): " + mtfm.getMTF10_RL() + " , "
                + "(우측대각): " + mtfm.getMTF10_RD() + " , "
                + "(좌측대각): " + mtfm.getMTF10_LD();

            // Setting the index raises SelectedIndexChanged only when it differs from the current
            // one; either way the label ends up showing MTF10.
            comboBox_mtf_select.SelectedIndex = 2;
        }
        /// <summary>
        /// In ball-pick mode, a click selects the nearest matched ball after the point is
        /// translated from control to image coordinates. Otherwise, a left press starts a rectangle
        /// drag.
        /// </summary>
        private void pictureBox_mtf1_MouseDown(object sender, MouseEventArgs e)
        {
            if (pictureBox_mtf1.Image == null)
                return;
            if (radioButton_ball5.Checked==true)
            {
                mtf_find_nearby_point(uiManager.translate_Position(pictureBox_mtf1, e.Location));
                // Unchecking and rechecking raises the radio button's CheckedChanged handler, so
                // it runs again after the selection has changed.
                radioButton_ball5.Checked = false;
                radioButton_ball5.Checked = true;
            }
            else
            {
                if (e.Button == MouseButtons.Left)
                {
                    IsMouseDown = true;
                    LocationXY = e.Location;
                }
            }
        }
        /// <summary>
        /// Clamps the point into the image, then scans every cell of matrixForAuto for the ellipse
        /// centre with the smallest Euclidean distance. The strict comparison keeps the first cell
        /// in row-major order on ties. If the matrix holds no ball, the selection falls back to row
        /// 0, column 0.
        /// </summary>
        private void mtf_find_nearby_point(System.Drawing.Point p)
        {
            if (p.X < 0)
                p.X = 0;
            if (p.X > pictureBox_mtf1.Image.Width)
                p.X = pictureBox_mtf1.Image.Width;
            if (p.Y < 0)
                p.Y = 0;
            if (p.Y > pictureBox_mtf1.Image.Height)
                p.Y = pictureBox_mtf1.Image.Height;
            double distance = double.MaxValue;
            int nearRow = 0;
            int nearCol = 0;
            for (int row = 0; row < MAX_ROW; row++)
            {
                for (int col = 0; col < MAX_COL; col++)
                {
                    if (matrixForAuto[row, col] != null)
                    {
                        double calDistance = Math.Sqrt((p.X - matrixForAuto[row, col].c.X) * (p.X - matrixForAuto[row, col].c.X) + (p.Y - matrixForAuto[row, col].c.Y) * (p.Y - matrixForAuto[row, col].c.Y));
                        if (calDistance < distance)
                        {
                            distance = calDistance;
                            nearRow = row;
                            nearCol = col;
                        }
                    }
                }
            }
            mtfSelectedBallrow = nearRow;
            mtfSelectedBallcol = nearCol;
        }
        /// <summary>
        /// Refresh repaints the form and its child controls, so while dragging, the Paint handler
        /// redraws the rectangle to the current cursor position.
        /// </summary>
        private void pictureBox_mtf1_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown == true)
            {
                LocationX1Y1 = e.Location;
                Refresh();
            }
        }
        /// <summary>
        /// Maps the dragged rectangle from control coordinates to image pixels and shows that
        /// region in pictureBox_mtf2. The mapping treats the image as scaled to fit the box with
        /// its aspect ratio kept, which leaves empty bands on two sides.
        /// </summary>
        private void pictureBox_mtf1_MouseUp(object sender, MouseEventArgs e)
        {

            try
            {
                if (IsMouseDown == true)
                {
                    LocationX1Y1 = e.Location;
                    IsMouseDown = false;

                    int int_width, int_height = 0;
                    int crop_width = 0;
                    int crop_height = 0;
                    int is_fit = 0;
                    // If mtfRect has zero width or height, the Bitmap constructor throws
                    // ArgumentException, which the outer catch logs.
                    using (Bitmap img = new Bitmap(pictureBox_mtf1.Image, pictureBox_mtf1.Width, pictureBox_mtf1.Height))
                    using (Bitmap canvas = new System.Drawing.Bitmap(mtfRect.Width, mtfRect.Height))
                    using (Graphics grap = Graphics.FromImage(canvas))
                        grap.DrawImage(img, 0, 0);

                    int_width = pictureBox_mtf1.Image.Width;//원본이미지 width
                    int_height = pictureBox_mtf1.Image.Height;//원본이미지 height
                    double rate_width = (double)pictureBox_mtf1.Width / int_width;//원본이미지 width와 pictureBox_mtf1 compare
                    double rate_height = (double)pictureBox_mtf1.Height / int_height;//원본이미지 height와 pictureBox_mtf1 compare

                    // is_fit 1 means the image fills the width and the bands sit above and below;
                    // is_fit 2 means it fills the height and the bands sit left and right.
                    // Example: a 1000x500 image in a 400x400 box gives rate_width 0.4, a displayed
                    // height of 200 and bands of 100 at top and bottom, so is_fit is 1.
                    if (pictureBox_mtf1.Height > int_height * rate_width)
                        is_fit = 1;
                    else
                        is_fit = 2;


                    System.Drawing.Point start_point = new System.Drawing.Point(0, 0);
                    if (is_fit == 1)
                    {
                        start_point.X = (int)(int_width * mtfRect.X / (double)pictureBox_mtf1.Width);
                        crop_height = (int)(rate_width * int_height);
                        // The rectangle is pulled down to the top band edge or trimmed at the
                        // bottom band edge. Its offset inside the image area is then scaled by
                        // image width over box width. In the example, a top of 150 becomes (150 -
                        // 100) * 1000 / 400 = 125 image rows.
                        if ((mtfRect.Y < (pictureBox_mtf1.Height - crop_height) / 2) || mtfRect.Y < 0)
                            mtfRect.Y = (pictureBox_mtf1.Height - crop_height) / 2;
                        else if ((mtfRect.Y + (mtfRect.Height)) > ((pictureBox_mtf1.Height + crop_height) / 2))
                            mtfRect.Height = ((pictureBox_mtf1.Height + crop_height) / 2) - mtfRect.Y;
                        start_point.Y = mtfRect.Y - ((pictureBox_mtf1.Height - crop_height) / 2);
                        start_point.Y = (int)(int_width * start_point.Y / (double)pictureBox_mtf1.Width);
                    }

                    else if (is_fit == 2)
                    {
                        start_point.Y = (int)(int_height * mtfRect.Y / (double)pictureBox_mtf1.Height);

                        crop_width = (int)(rate_height * int_width);
                        // Same clamping and scaling as the branch above, applied along the
                        // horizontal axis with the height ratio.
                        if ((mtfRect.X < (pictureBox_mtf1.Width - crop_width) / 2) || mtfRect.X < 0)
                            mtfRect.X = (pictureBox_mtf1.Width - crop_width) / 2;
                        else if ((mtfRect.X + (mtfRect.Width)) > ((pictureBox_mtf1.Width + crop_width) / 2))
                            mtfRect.Width = ((pictureBox_mtf1.Width + crop_width) / 2) - mtfRect.X;
                        start_point.X = mtfRect.X - ((pictureBox_mtf1.Width - crop_width) / 2);
                        start_point.X = (int)(int_height * start_point.X / (double)pictureBox_mtf1.Height);
                    }

                    Bitmap cropbmp = new Bitmap(pictureBox_mtf1.Image);
                    try
                    {
                        int width = 0, height = 0;
                        // The rectangle size is scaled by the same image-per-displayed-pixel ratio
                        // on both axes. In the example, a 40-pixel-tall selection becomes 500 * 40
                        // / 200 = 100 image rows.
                        if (is_fit == 1)
                        {
                            width = (int)(cropbmp.Width * (mtfRect.Width) / (double)pictureBox_mtf1.Width);
                            height = (int)(cropbmp.Height * (mtfRect.Height) / (double)crop_height);
                        }
                        else if (is_fit == 2)
                        {
                            width = (int)(cropbmp.Width * (mtfRect.Width) / (double)crop_width);
                            height = (int)(cropbmp.Height * (mtfRect.Height) / (double)pictureBox_mtf1.Height);
                        }
                        pictureBox_mtf2.Image?.Dispose();
                        // Bitmap.Clone throws OutOfMemoryException when the rectangle reaches
                        // outside the bitmap, which is why that case is reported as a selection
                        // outside the image.
                        pictureBox_mtf2.Image = cropbmp.Clone(new Rectangle(start_point.X, start_point.Y,
                               width, height), System.Drawing.Imaging.PixelFormat.Undefined);
                        label_mtf1.Text = "";
                    }
                    catch (System.OutOfMemoryException)
                    {
                        pictureBox_mtf2.Image = null;
                        label_mtf1.Text = "원본 이미지를 벗어나지 않게 선택해주세요";
                        System.Console.WriteLine("MTF 이미지 확대 : 메모리부족 예외발생");
                        return;
                    }
                    finally
                    {
                        // Clone returns a separate bitmap, so the full-size copy can be released
                        // whether or not cropping succeeded.
                        cropbmp.Dispose();
                    }

                }
            }
            catch (System.ArgumentException)
            {
                System.Console.WriteLine(" 영역 지정이 잘못되었습니다.");
            }

        }
        /// <summary>
        /// Normalises the drag corners into a rectangle with non-negative size whatever the drag
        /// direction, and stores it in mtfRect for MouseUp to read. Example: dragging from (50,80)
        /// to (20,30) gives X 20, Y 30, width 30, height 50.
        /// </summary>
        private Rectangle GetRect()
        {
            mtfRect = new Rectangle();
            mtfRect.X = Math.Min(LocationXY.X, LocationX1Y1.X);
            mtfRect.Y = Math.Min(LocationXY.Y, LocationX1Y1.Y);
            mtfRect.Width = Math.Abs(LocationXY.X - LocationX1Y1.X);
            mtfRect.Height = Math.Abs(LocationXY.Y - LocationX1Y1.Y);
            return mtfRect;
        }
        private void pictureBox_mtf1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Red, this.GetRect());
        }
        /// <summary>
        /// Allows only digits, backspace (8) and one decimal point (46). A point is also refused
        /// while the box is empty, so the text cannot start with one.
        /// </summary>
        private void textBox_pixel_size_KeyPress(object sender, KeyPressEventArgs e)
        {
            int charInput = e.KeyChar;

            if (charInput < 48 || charInput > 57)
            {

                if ((charInput != 8) && (charInput != 46))// Allow the user to delete/enter decimalpoint and charInput
                    e.Handled = true;
            }

            // If decimal point was entered
            if (charInput == '.')
            {
                //If textbox is empty or the textbox already contains a '.' character, stop the character from being entered
                if (string.IsNullOrEmpty(textBox_pixel_size.Text) || textBox_pixel_size.Text.Contains('.'))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter, an unchanged value does nothing. A failed parse leaves pixelSize at 0, and any
        /// value outside (0, 2] resets to 0.15. Whenever the value changes, showPossibleMTF is run
        /// again on the current ball matrix.
        /// </summary>
        private void textBox_pixel_size_KeyDown(object sender, KeyEventArgs e)
        {
            if (matrixForAuto == null)
                return;
            if (e.KeyCode == Keys.Return)
            {
                if (double.TryParse(textBox_pixel_size.Text, out double pixelSize) && pixelSize == mtfm.getPixelSize()) //빈 칸은 0 -> 기본값
                    return;
                if (pixelSize <= 0 || pixelSize > 2)
                {
                    mtfm.setPixelSize(0.15);
                    textBox_pixel_size.Text = "0.15";
                }
                else
                    mtfm.setPixelSize(Convert.ToDouble(textBox_pixel_size.Text));
                showPossibleMTF(matrixForAuto);
            }
        }

        /// <summary>
        /// Indexes 0, 1 and 2 choose the MTF50, MTF20 and MTF10 figures for the label; any other
        /// index leaves the label unchanged.
        /// </summary>
        private void comboBox_mtf_select_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null)
                return;
            if (comboBox_mtf_select.SelectedIndex == 0)
            {
                label_mtf_value.Text
                = "(4방향): " + mtfm.getMTF50_4direction() + " , "
                + "(상하): " + mtfm.getMTF50_UD() + " , "
                + "(좌우): " + mtfm.getMTF50_RL() + " , "
                + "(우측대각): " + mtfm.getMTF50_RD() + " , "
                + "(좌측대각): " + mtfm.getMTF50_LD();
            }
            if (comboBox_mtf_select.SelectedIndex == 1)
            {
                label_mtf_value.Text
                = "(4방향): " + mtfm.getMTF20_4direction() + " , "
                + "(상하): " + mtfm.getMTF20_UD() + " , "
                + "(좌우): " + mtfm.getMTF20_RL() + " , "
                + "(우측대각): " + mtfm.getMTF20_RD() + " , "
                + "(좌측대각): " + mtfm.getMTF20_LD();
            }
            if (comboBox_mtf_select.SelectedIndex == 2)
            {
                label_mtf_value.Text
                = "(4방향): " + mtfm.getMTF10_4direction() + " , "
                + "(상하): " + mtfm.getMTF10_UD() + " , "
                + "(좌우): " + mtfm.getMTF10_RL() + " , "
                + "(우측대각): " + mtfm.getMTF10_RD() + " , "
                + "(좌측대각): " + mtfm.getMTF10_LD();
            }
        }

        /// <summary>
        /// Same key filter as the pixel-size box: digits, backspace and a single decimal point that
        /// cannot come first.
        /// </summary>
        private void textBox_mtf_value_KeyPress(object sender, KeyPressEventArgs e)
        {
            int charInput = e.KeyChar;

            if (charInput < 48 || charInput > 57)
            {

                if ((charInput != 8) && (charInput != 46))// Allow the user to delete/enter decimalpoint and charInput
                    e.Handled = true;
            }

            // If decimal point was entered
            if (charInput == '.')
            {
                //If textbox is empty or the textbox already contains a '.' character, stop the character from being entered
                if (string.IsNullOrEmpty(textBox_mtf_value.Text) || textBox_mtf_value.Text.Contains('.'))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts thresholds in (0, 1.5] and otherwise resets to 1.0. On a fresh copy of the
        /// analysed image, it then circles in red every matched ball whose whole_mtf entry is
        /// strictly above the threshold.
        /// </summary>
        private void textBox_mtf_value_KeyDown(object sender, KeyEventArgs e)
        {
            if (matrixForAuto == null)
                return;
            if (e.KeyCode == Keys.Return)
            {
                if (double.TryParse(textBox_mtf_value.Text, out double mtfValue) && mtfValue == mtfm.getMTFlb()) //빈 칸은 0 -> 기본값
                    return;
                if (mtfValue <= 0 || mtfValue > 1.5)
                {
                    mtfm.setMTFlb(1.0);
                    textBox_mtf_value.Text = "1.0";
                }
                else
                    mtfm.setMTFlb(Convert.ToDouble(textBox_mtf_value.Text));

                Mat mtfMat = analyzingObject.Clone();
                Ellipse[,] eMatrix = matrixForAuto;
                int row_max = eMatrix.GetUpperBound(0);
                int col_max = eMatrix.GetUpperBound(1);
                for (int row = eMatrix.GetLowerBound(0); row <= row_max; row++)
                {
                    for (int col = eMatrix.GetLowerBound(1); col <= col_max; col++)
                    {
                        // whole_mtf is indexed by the ellipse's own row and col fields, not by the
                        // loop position. Entries of -1 written by calWholeMtf can never pass a
                        // positive threshold.
                        if (eMatrix[row, col] != null && whole_mtf[eMatrix[row, col].row, eMatrix[row, col].col] > mtfm.getMTFlb())
                        {
                            Cv2.Ellipse(mtfMat, eMatrix[row, col].c,
                                                   new OpenCvSharp.Size(eMatrix[row, col].w * 0.5, eMatrix[row, col].h * 0.5),
                                                   0, 0, 360, Scalar.Red, 3, LineTypes.Link8, shift: 0);
                        }
                    }
                }
                pictureBox_mtf1.Image?.Dispose();
                pictureBox_mtf1.Image = mtfMat.ToBitmap();
                mtfMat.Dispose();
            }
        }

        /// <summary>
        /// Runs the ball analysis on every matched ball and records its four-direction MTF10; empty
        /// cells get -1. Each getter call must follow its analyzeMTFball call, because the getter
        /// reads whatever mtfm analysed last. After the loop, mtfm holds the last ball's results.
        /// </summary>
        private void calWholeMtf(ref double[,] whole_value, Ellipse[,] eMatrix)
        {
            for (int row = 0; row < MAX_ROW; row++)
            {
                for (int col = 0; col < MAX_COL; col++)
                {
                    if (eMatrix[row, col] != null)
                    {
                        mtfm.analyzeMTFball(ref mtfpic, eMatrix[row, col]);
                        whole_value[row, col] = mtfm.getMTF10_4direction();
                    }
                    else
                        whole_value[row, col] = -1;
                }
            }
        }
    }
}
