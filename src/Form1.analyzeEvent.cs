/*
 * Finishes an analysis run on the form and drives the debug views that follow it. analyze or
 * analyzeMS takes a matched Ellipse matrix, lists the image in the two focal list boxes, draws
 * overlays, computes MTF figures and fills the result panel. Both rely on shared form state that
 * earlier steps set: analyzingObject, phantomOriginal, smForAuto, matrixForAuto and the counters.
 * Inside them, focalLine and mtfpic must be assigned before makeResult, which reads both. The
 * debug radio buttons and check boxes each redraw fresh clones of analyzingObject and
 * phantomOriginal, so views never stack on one another. Mouse clicks set debugSelectedBallrow and
 * debugSelectedBallcol, which drawOnDebugOriginal reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WindowsFormsApp1;
using OpenCvSharp;
using AnalyzePhantom.Properties;
using System.Windows.Forms.DataVisualization.Charting;
namespace AnalyzePhantom
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Stores the image and its blueprint at the current counter slots and appends their names
        /// to both list boxes. It selects the new entries, then runs the drawing, MTF and result
        /// steps in a fixed order. The counters are raised only after SelectedIndex is set, so the
        /// selected index is the slot just filled. For example, with original_count 2 the new item
        /// is at list index 2, that index is selected, and the count becomes 3.
        /// </summary>
        private void analyze(Ellipse[,] eMatrix)
        {
            // retryMatching is set by change_matching_button_Click, so after a manual rematch the
            // counters and picture boxes are cleared before the new result is added. Clearing the
            // flag makes later runs append instead of resetting again.
            if (retryMatching)
            {
                resetAnalyzeCount();
                resetPictureBox();
                retryMatching = false;
            }
            //분석이 끝난자료 list에 추가
            original[original_count] = analyzingObject; // 원본사진original 
            // Each list box must hold exactly original_count or analyze_count items before these
            // Adds. Otherwise the new item is not at that index and SelectedIndex below points at
            // the wrong entry or throws ArgumentOutOfRangeException.
            analyzeResult[analyze_count] = smForAuto.cvm_auto.complexBluePrint; // 결과사진 result
            panel_focal_original_listBox.Items.Add(resultPath[1]);
            panel_focal_result_listBox.Items.Add("result_" + resultPath[1]);
            // 자동 선택
            panel_focal_original_listBox.SelectedIndex = original_count;
            panel_focal_result_listBox.SelectedIndex = analyze_count;
            label_content_top_status.Text = "현재 선택된 분석영상은 " + resultPath[1] + " 입니다. ";
            original_count++;
            analyze_count++;


            // focalLine must be set here because makeResult draws its red polyline from it.
            focalLine = smForAuto.cvm_auto.em.FocalLine(0.50);


            drawInOriginal();
            drawInBlueprint();



            // mtfpic is a grayscale copy converted in place. makeResult later passes it by ref to
            // analyzeMTFball, so it must be ready before that call.
            mtfpic = analyzingObject.Clone();  // idle로 잠깐 MTF용 사진 그려줌. 버튼드가 누르면 바뀜
            Cv2.CvtColor(mtfpic, mtfpic, ColorConversionCodes.BGR2GRAY);
            chart_type_groupBox.Enabled = true;
            textBox_pixel_size.Text = mtfm.getPixelSize().ToString();
            // whole_mtf is passed by ref so calWholeMtf fills the form field from eMatrix.
            calWholeMtf(ref whole_mtf, eMatrix);
            // 초점에 가능한 MTF 표시
            showPossibleMTF(eMatrix);
            // phantom restarts from a fresh clone of phantomOriginal, so drawings from a previous
            // run do not carry over.
            phantom = phantomOriginal.Clone();
            centraypic = analyzingObject.Clone();//원본사진의 점을 그려주기위함
            // 죽은 개체 찾기
            mm.checkPerceived(eMatrix);
            // tb bb찾기
            mm.findTbBb(eMatrix);

            // 중심선 그리기
            central_ray_radioButton1.Checked = false;
            // Setting Checked to the value it already has raises no CheckedChanged. Going false
            // then true forces the central ray handler to redraw with the new data even when the
            // button was already checked.
            central_ray_radioButton1.Checked = true;
            //중심선diplay체크박스활성화
            check_central_ray_original_checkBox();
            // 관전압, 관전류, 초점크기, tb, bb속도
            drawTubeVelocity(eMatrix);
            // debug
            seeMatching(eMatrix);
            // Same false-then-true toggle as the central ray button, so the debug view for the
            // first radio button redraws even if it was already selected.
            debug_radioButton1.Checked = false;
            debug_radioButton1.Checked = true;
            // result

            makeResult();

            // Shows the debug split view and the second confirm panel, the same state
            // confirm_btn1_Click produces.
            debug_splitContainer1.Visible = true;
            matching_confirm_panel1.Visible = false;
            matching_confirm_panel2.Visible = true;
        }
        /// <summary>
        /// Multi-slice variant of analyze. It rebuilds the list boxes from MultiresultPath plus the
        /// current resultPath, but it neither writes the original and analyzeResult arrays nor
        /// changes the counters. The rest of the sequence matches analyze step for step.
        /// </summary>
        private void analyzeMS(Ellipse[,] eMatrix)
        {
            // On a retry only the two list boxes are cleared; the counters are kept because they
            // index the multi-slice entries.
            if (retryMatching)
            {
                panel_focal_original_listBox.Items.Clear();
                panel_focal_result_listBox.Items.Clear();
                retryMatching = false;
            }

            //멀티수퍼인 경우는 클리어에서 지우지말고 기존것에 추가해줘야함.
            for (int i = 0; i < original_count - 1; i++)
            {
                // The loop adds the first original_count - 1 slices and the current slice is added
                // last. For example, original_count 4 adds MultiresultPath[0] to [2] plus
                // resultPath[1], four items in total.
                panel_focal_original_listBox.Items.Add(MultiresultPath[i][1]);
                panel_focal_result_listBox.Items.Add("result_" + MultiresultPath[i][1]);
            }

            //멀티수퍼 마지막 하나
            panel_focal_original_listBox.Items.Add(resultPath[1]);
            panel_focal_result_listBox.Items.Add("result_" + resultPath[1]);
            // 자동 선택

            panel_focal_original_listBox.SelectedIndex = original_count - 1; // 리스트Index와 배열index가 1차이남 오리지널의 경우 고정1이므로 -1해줌.
            // With the original list holding original_count items, original_count - 1 is its last
            // entry. The result list is selected at analyze_count - 1, which needs at least
            // analyze_count items in it.
            panel_focal_result_listBox.SelectedIndex = analyze_count - 1; // 리스트Index와 배열index가 1차이남 애널라이즈의 경우 fileCount로 1차이남
            label_content_top_status.Text = "현재 선택된 분석영상은 " + resultPath[1] + " 입니다. ";

            focalLine = smForAuto.cvm_auto.em.FocalLine(0.50);


            drawInOriginal();
            drawInBlueprint();

            mtfpic = analyzingObject.Clone();  // idle로 잠깐 MTF용 사진 그려줌. 버튼드가 누르면 바뀜
            Cv2.CvtColor(mtfpic, mtfpic, ColorConversionCodes.BGR2GRAY);
            chart_type_groupBox.Enabled = true;
            textBox_pixel_size.Text = mtfm.getPixelSize().ToString();
            calWholeMtf(ref whole_mtf, eMatrix);
            // 초점에 가능한 MTF 표시
            showPossibleMTF(eMatrix);
            phantom = phantomOriginal.Clone();
            centraypic = analyzingObject.Clone();//원본사진의 점을 그려주기위함
            // 죽은 개체 찾기
            mm.checkPerceived(eMatrix);
            // tb bb찾기
            mm.findTbBb(eMatrix);

            // 중심선 그리기
            central_ray_radioButton1.Checked = false;
            central_ray_radioButton1.Checked = true;
            //중심선diplay체크박스활성화
            check_central_ray_original_checkBox();
            // 관전압, 관전류, 초점크기, tb, bb속도
            drawTubeVelocity(eMatrix);
            // debug
            seeMatching(eMatrix);
            debug_radioButton1.Checked = false;
            debug_radioButton1.Checked = true;
            // result
            makeResult();
            debug_splitContainer1.Visible = true;
            matching_confirm_panel1.Visible = false;
            matching_confirm_panel2.Visible = true;
        }

        /// <summary>
        /// Asks for confirmation only when an image is loaded; choosing No leaves everything as it
        /// is. With no image loaded it resets at once.
        /// </summary>
        private void panel_focal_reset_Click(object sender, EventArgs e)
        {
            if (analyzingObject != null)
            {
                DialogResult result = MessageBox.Show("저장하지 않은 분석영상은 지워집니다. \r진행하시겠습니까?"
                                                      , "분석 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No)
                {
                    return;
                }
            }

            resetAnalyzeCount();
            resetPictureBox();
        }
        /// <summary>
        /// Builds the summary tab. It draws red segments along focalLine and blue outlines on
        /// near-round matched balls over a copy of the image, and draws the blueprint with the
        /// central ray and rotational center. It then fills the MTF labels for four fixed matrix
        /// cells.
        /// </summary>
        private void makeResult()
        {
            Mat tmp = analyzingObject.Clone();

            Ellipse[] tmpBall = null;
            //line 긋기
            foreach (Ellipse[] ball in focalLine)
            {
                // Only entries whose ball[2] and ball[0] differ take part. Skipped entries do not
                // break the chain, because tmpBall keeps the last used entry, so a segment joins
                // the ball[1] centers of consecutive used entries.
                if (ball[2] != ball[0])
                {
                    if (tmpBall != null)
                    {
                        Cv2.Line(tmp, tmpBall[1].c, ball[1].c, Scalar.Red, 5);
                    }
                    // Without this assignment tmpBall stays null and no segment is ever drawn.
                    tmpBall = ball; // 지우지말것
                }
            }
            // The aspect ratio must lie strictly between 0.95 and 1.05. For example, w 40 and h 41
            // give about 0.976 and are drawn, while w 40 and h 44 give about 0.909 and are
            // skipped. The double cast keeps the division from truncating.
            double tolerance = 0.05;
            for (int i = 0; i < MAX_ROW; i++)
            {
                for (int j = 0; j < MAX_COL; j++)
                {
                    Ellipse selTarget = matrixForAuto[i, j];
                    if (selTarget != null)
                    {
                        double aspect = selTarget.w / (double)selTarget.h;
                        if (aspect > 1 - tolerance && aspect < 1 + tolerance)
                            Cv2.Ellipse(tmp, selTarget.c, new OpenCvSharp.Size(selTarget.w * 0.5, selTarget.h * 0.5), 0, 0, 360, Scalar.Blue, 3);

                    }
                }
            }

            info_pictureBox1.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(tmp);
            Mat tmp2 = phantomOriginal.Clone();
            // Each blueprint drawing call returns the Mat that is kept, so tmp2 is reassigned
            // after every step.
            tmp2 = mm.drawCentralRayLongBlueprint(tmp2, smForAuto.eMatrix);
            tmp2 = mm.drawRotationalCenterBlueprint(tmp2);
            info_pictureBox2.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(tmp2);
            // A new local MtfManager is used for the four ball readings. The cells [13,33],
            // [11,22], [11,18] and [11,3] are fixed, so matrixForAuto must be at least 14 by 34 or
            // these reads throw IndexOutOfRangeException. A null cell shows "-" in all three of
            // its labels.
            MtfManager mtfm = new MtfManager();
            Ellipse incisorBall = matrixForAuto[13, 33];
            Ellipse premolarBall = matrixForAuto[11, 22];
            Ellipse molarBall = matrixForAuto[11, 18];
            Ellipse tmjBall = matrixForAuto[11, 3];

            if (incisorBall != null)
            {
                // The three getters report the most recent analyzeMTFball call, so each group of
                // reads must come right after the call for its own ball.
                mtfm.analyzeMTFball(ref mtfpic, incisorBall);
                incisor50l.Text = mtfm.getMTF50_4direction().ToString();
                incisor20l.Text = mtfm.getMTF20_4direction().ToString();
                incisor10l.Text = mtfm.getMTF10_4direction().ToString();
            }
            else
            {
                incisor50l.Text = "-";
                incisor20l.Text = "-";
                incisor10l.Text = "-";
            }
            if (premolarBall != null)
            {
                mtfm.analyzeMTFball(ref mtfpic, premolarBall);
                premolar50l.Text = mtfm.getMTF50_4direction().ToString();
                premolar20l.Text = mtfm.getMTF20_4direction().ToString();
                premolar10l.Text = mtfm.getMTF10_4direction().ToString();
            }
            else
            {
                premolar50l.Text = "-";
                premolar20l.Text = "-";
                premolar10l.Text = "-";
            }
            if (molarBall != null)
            {
                mtfm.analyzeMTFball(ref mtfpic, molarBall);
                molar50l.Text = mtfm.getMTF50_4direction().ToString();
                molar20l.Text = mtfm.getMTF20_4direction().ToString();
                molar10l.Text = mtfm.getMTF10_4direction().ToString();
            }
            else
            {
                molar50l.Text = "-";
                molar20l.Text = "-";
                molar10l.Text = "-";
            }
            if (tmjBall != null)
            {
                mtfm.analyzeMTFball(ref mtfpic, tmjBall);
                tmj50l.Text = mtfm.getMTF50_4direction().ToString();
                tmj20l.Text = mtfm.getMTF20_4direction().ToString();
                tmj10l.Text = mtfm.getMTF10_4direction().ToString();
            }
            else
            {
                tmj50l.Text = "-";
                tmj20l.Text = "-";
                tmj10l.Text = "-";
            }
            info_label5.Text = " 현재 분석 중 영상 : " + resultPath[1];
            // DateTime.Now gives local time, formatted by the current culture.
            info_label6.Text = " 분석 일시 : " + DateTime.Now.ToString();
        }
        /// <summary>
        /// Copies the screen rectangle at the form's Location and size into a bitmap and saves it
        /// as a JPEG. Whatever is visible in that rectangle is captured, including any window over
        /// the form. The capture is thrown away when no image has been analyzed.
        /// </summary>
        private void info_button1_Click(object sender, EventArgs e)
        {
            System.Drawing.Size panelSize = new System.Drawing.Size();
            panelSize.Width = this.Width;
            panelSize.Height = this.Height;
            Bitmap bitmap = new Bitmap(panelSize.Width, panelSize.Height);
            Graphics G = Graphics.FromImage(bitmap);
            G.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, panelSize);
            G.Dispose();
            // save picture

            if (analyzingObject == null)
            {
                bitmap.Dispose();
                return;
            }

            string directory;
            // selectedType 0 saves into "Result". Any other value saves into "multislice" plus the
            // file name without extension plus "\Result".
            if (selectedType == 0)
                directory = uiManager.directory_create("Result");
            else
                directory = uiManager.directory_create("multislice" + Path.GetFileNameWithoutExtension(resultPath[1]) + "\\Result");

            // The full resultPath[1] string is used, so an extension it already has stays in front
            // of ".jpg".
            string fileName = resultPath[1];

            bitmap.Save(directory + "\\" + fileName + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            bitmap.Dispose();

        }

        /// <summary>
        /// Draws in red every ellipse in smForAuto.cvm_auto.em.circles that Equals no non-null cell
        /// of eMatrix, shows the result in debug_pictureBox1 and returns it. The break leaves only
        /// the inner loop, but found stays 1, so the outcome is the same.
        /// </summary>
        public Mat seeMatching(Ellipse[,] eMatrix)
        {
            Mat tmp = analyzingObject.Clone();
            foreach (Ellipse e in smForAuto.cvm_auto.em.circles)
            {
                int found = 0;
                for (int i = 0; i < MAX_ROW; i++)
                {
                    for (int j = 0; j < MAX_COL; j++)
                    {
                        if (eMatrix[i, j] != null && eMatrix[i, j].Equals(e))
                        {
                            found = 1;
                            break;
                        }
                    }
                }
                if (found == 0)
                {
                    Cv2.Ellipse(tmp, e.c, new OpenCvSharp.Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, Scalar.Red, 3);
                }
            }
            debug_pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            debug_pictureBox1.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(tmp);
            return tmp;

        }
        /// <summary>
        /// CheckedChanged also fires when the button loses its check, hence the early return.
        /// Circles placed in smForAuto.eMatrix are drawn red and the rest green. On the blueprint,
        /// cells with Perceived true get red dots and the others green.
        /// </summary>
        private void debug_radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null)
                return;
            if (!debug_radioButton1.Checked)
                return;
            Mat emForDebug = analyzingObject.Clone();
            Mat phantomForDebug = phantomOriginal.Clone();
            //Circles
            foreach (Ellipse ee in smForAuto.cvm_auto.em.circles)
            {
                int found = 0;
                for (int i = 0; i < MAX_ROW; i++)
                {
                    for (int j = 0; j < MAX_COL; j++)
                    {
                        if (smForAuto.eMatrix[i, j] != null && smForAuto.eMatrix[i, j].Equals(ee))
                        {
                            found = 1;
                            break;
                        }
                    }
                }
                if (found == 1)
                {
                    Cv2.Ellipse(emForDebug, ee.c, new OpenCvSharp.Size(ee.w * 0.5, ee.h * 0.5), 0, 0, 360, Scalar.Red, 3);
                }
                else
                {
                    Cv2.Ellipse(emForDebug, ee.c, new OpenCvSharp.Size(ee.w * 0.5, ee.h * 0.5), 0, 0, 360, Scalar.Green, 3);
                }
            }
            for (int i = 0; i < MAX_ROW; i++)
            {
                for (int j = 0; j < MAX_COL; j++)
                {
                    // Every cell of mm.Matrix within MAX_ROW by MAX_COL is read here, so each one
                    // must be non-null.
                    if (mm.Matrix[i, j].Perceived == false)
                    {
                        Cv2.Circle(phantomForDebug, mm.Matrix[i, j].MyPosition.X, mm.Matrix[i, j].MyPosition.Y, 3, OpenCvSharp.Scalar.Green, 2);
                    }                        
                    else
                    {
                        Cv2.Circle(phantomForDebug, mm.Matrix[i, j].MyPosition.X, mm.Matrix[i, j].MyPosition.Y, 3, OpenCvSharp.Scalar.Red, 2);
                    }                      
                }
            }
            debug_pictureBox1.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(emForDebug);
            debug_pictureBox2.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(phantomForDebug);
        }

        /// <summary>
        /// Draws every non-null cell of smForAuto.eMatrix in blue. The bounds come from the array
        /// itself, so the loop covers the whole array whatever its size. The blueprint dot uses the
        /// ellipse's own row and col, not the loop indices.
        /// </summary>
        private void debug_radioButton2_CheckedChanged(object sender, EventArgs args)
        {
            if (matrixForAuto == null)
                return;
            if (!debug_radioButton2.Checked)
                return;

            Mat emForDebug = analyzingObject.Clone();
            Mat phantomForDebug = phantomOriginal.Clone();
            Ellipse[,] matrix = smForAuto.eMatrix;
            int row_ub = matrix.GetUpperBound(0);
            int col_ub = matrix.GetUpperBound(1);
            //Circles
            for (int i = matrix.GetLowerBound(0); i <= row_ub; i++)
            {
                for (int j = matrix.GetLowerBound(1); j <= col_ub; j++)
                {
                    Ellipse e = matrix[i, j];
                    if (e != null)
                    {
                        Cv2.Ellipse(emForDebug, e.c, new OpenCvSharp.Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, Scalar.Blue, 3);
                        Cv2.Circle(phantomForDebug, mm.Matrix[e.row, e.col].MyPosition.X, mm.Matrix[e.row, e.col].MyPosition.Y, 3, OpenCvSharp.Scalar.Blue, 2);
                    }
                }
            }
            debug_pictureBox1.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(emForDebug);
            debug_pictureBox2.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(phantomForDebug);

        }
        /// <summary>
        /// Shows only what is left over: yellow outlines for circles missing from
        /// smForAuto.eMatrix, and yellow dots for cells whose Perceived is false.
        /// </summary>
        private void debug_radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null)
                return;
            if (!debug_radioButton3.Checked)
                return;

            Mat emForDebug = analyzingObject.Clone();
            Mat phantomForDebug = phantomOriginal.Clone();
            //Circles
            foreach (Ellipse ee in smForAuto.cvm_auto.em.circles)
            {
                int found = 0;
                for (int i = 0; i < MAX_ROW; i++)
                {
                    for (int j = 0; j < MAX_COL; j++)
                    {
                        if (smForAuto.eMatrix[i, j] != null && smForAuto.eMatrix[i, j].Equals(ee))
                        {
                            found = 1;
                            break;
                        }
                    }
                }
                if (found == 0)
                {
                    Cv2.Ellipse(emForDebug, ee.c, new OpenCvSharp.Size(ee.w * 0.5, ee.h * 0.5), 0, 0, 360, Scalar.Yellow, 3);
                }
            }
            for (int i = 0; i < MAX_ROW; i++)
            {
                for (int j = 0; j < MAX_COL; j++)
                {
                    if (mm.Matrix[i, j].Perceived == false)
                        Cv2.Circle(phantomForDebug, mm.Matrix[i, j].MyPosition.X, mm.Matrix[i, j].MyPosition.Y, 3, OpenCvSharp.Scalar.Yellow, 2);
                }
            }
            debug_pictureBox1.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(emForDebug);
            debug_pictureBox2.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(phantomForDebug);
        }

        /// <summary>
        /// Colors each line in smForAuto.cvm_auto.em.ll with the next of seven colors, wrapping
        /// around, so the ninth line, at index 8, gets Orange. The radius (w + h) / 4 is integer
        /// division; for example, 40 and 43 give 20.
        /// </summary>
        private void debug_radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null)
                return;
            if (!debug_radioButton4.Checked)
                return;
            Mat emForDebug = analyzingObject.Clone();
            Mat phantomForDebug = phantomOriginal.Clone();
            //Circles
            List<WindowsFormsApp1.BallMatching.BallLine> lineList = smForAuto.cvm_auto.em.ll; // getter 사용
            Scalar[] colorLine = new Scalar[7]
            {
                 Scalar.Red,
                 Scalar.Orange,
                 Scalar.Yellow,
                 Scalar.LimeGreen,
                 Scalar.LightBlue,
                 Scalar.Blue,
                 Scalar.Purple ,
            };
            int debugCount = 0;
            foreach (WindowsFormsApp1.BallMatching.BallLine b in lineList)
            {
                foreach (Ellipse ee in b)
                {

                    if (ee != null)
                    {
                        Cv2.Circle(emForDebug, new OpenCvSharp.Point(ee.x, ee.y), (ee.w + ee.h) / 4, colorLine[debugCount], 3);
                        // The blueprint dot is skipped when either row or col is -1, since those
                        // values cannot index mm.Matrix.
                        if (ee.row != -1 & ee.col != -1)
                            Cv2.Circle(phantomForDebug, mm.Matrix[ee.row, ee.col].MyPosition.X, mm.Matrix[ee.row, ee.col].MyPosition.Y, 3, colorLine[debugCount], 2);
                    }


                }
                if (++debugCount == 7)
                {
                    debugCount = 0;
                }
            }
            debug_pictureBox1.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(emForDebug);
            debug_pictureBox2.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(phantomForDebug);
        }

        /// <summary>
        /// First marks every ellipse in em.ll with a thick pink ring of radius (w + h) / 5. It then
        /// walks the columns from MAX_COL - 1 down to 0, linking each column's non-null cells from
        /// the top row down, with one color per column cycling through the seven.
        /// </summary>
        private void debug_radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null)
                return;
            if (!debug_radioButton5.Checked)
                return;

            Mat emForDebug = analyzingObject.Clone();
            Mat phantomForDebug = phantomOriginal.Clone();

            foreach (WindowsFormsApp1.BallMatching.BallLine b in smForAuto.cvm_auto.em.ll)
            {
                foreach (Ellipse ee in b)
                {
                    if (ee != null)
                    {
                        Cv2.Circle(emForDebug, new OpenCvSharp.Point(ee.x, ee.y), (ee.w + ee.h) / 5, Scalar.Pink, 10);
                    }
                }
            }


            Scalar[] colorLine = new Scalar[7]
            {
                 Scalar.Red,
                 Scalar.Orange,
                 Scalar.Yellow,
                 Scalar.LimeGreen,
                 Scalar.LightBlue,
                 Scalar.Blue,
                 Scalar.Purple ,
            };
            int debug = 0;
            for (int j = MAX_COL - 1; j != -1; j--)
            {
                // pre is reset for each column so lines never join cells of two different columns.
                // Null cells leave pre unchanged, so a line bridges across any gap in the column.
                Ellipse pre = null;
                for (int i = 0; i < MAX_ROW; i++)
                {
                    Ellipse cur = smForAuto.eMatrix[i, j];

                    if (cur != null && e != null)
                    {
                        Cv2.Circle(emForDebug, new OpenCvSharp.Point(cur.x, cur.y), (cur.w + cur.h) / 4, colorLine[debug], 3);
                        Cv2.Circle(phantomForDebug, mm.Matrix[cur.row, cur.col].MyPosition.X, mm.Matrix[cur.row, cur.col].MyPosition.Y, 3, colorLine[debug], 2);
                        if (pre != null)
                        {
                            Cv2.Line(emForDebug, new OpenCvSharp.Point(cur.x, cur.y), new OpenCvSharp.Point(pre.x, pre.y), colorLine[debug], 3);
                            Cv2.Line(phantomForDebug, mm.Matrix[cur.row, cur.col].MyPosition, mm.Matrix[pre.row, pre.col].MyPosition, colorLine[debug], 2);
                        }
                        pre = cur;
                    }
                }
                if (++debug == 7)
                    debug = 0;
            }
            debug_pictureBox1.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(emForDebug);
            debug_pictureBox2.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(phantomForDebug);
        }

        /// <summary>
        /// drawOnDebugOriginal checks the button state itself, so this handler does not.
        /// </summary>
        private void debug_radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (matrixForAuto == null)
                return;
            drawOnDebugOriginal();
        }

        /// <summary>
        /// Acts only in the sixth debug mode. It maps the click into image coordinates, picks the
        /// nearest matched ball, then toggles the radio button so its CheckedChanged handler
        /// redraws around the new selection.
        /// </summary>
        private void debug_pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (matrixForAuto == null)
                return;
            if (!debug_radioButton6.Checked)
                return;
            debug_find_nearby_point(uiManager.translate_Position(debug_pictureBox1, e.Location));
            debug_radioButton6.Checked = false;
            debug_radioButton6.Checked = true;
        }

        /// <summary>
        /// Clamps the point to 0 through the image width and height, then does a linear search over
        /// non-null matrixForAuto cells for the nearest center. The strict comparison keeps the
        /// first cell in row-major order on ties. For example, from (100,100) a center at
        /// (103,104), distance 5, wins over one at (90,100), distance 10. When every cell is null,
        /// row and col stay 0.
        /// </summary>
        private void debug_find_nearby_point(System.Drawing.Point p)
        {
            if (p.X < 0)
            {
                p.X = 0;
            }
            if (p.X > debug_pictureBox1.Image.Width)
            {
                p.X = debug_pictureBox1.Image.Width;
            }
            if (p.Y < 0)
            {
                p.Y = 0;
            }
            if (p.Y > debug_pictureBox1.Image.Height)
            {
                p.Y = debug_pictureBox1.Image.Height;
            }


            double shortDistance = double.MaxValue;
            int row = 0;
            int col = 0;
            for (int i = 0; i < MAX_ROW; i++)
            {
                for (int j = 0; j < MAX_COL; j++)
                {
                    if (matrixForAuto[i, j] != null)
                    {
                        double dist = Math.Sqrt((p.X - matrixForAuto[i, j].c.X) * (p.X - matrixForAuto[i, j].c.X) +
                                              (p.Y - matrixForAuto[i, j].c.Y) * (p.Y - matrixForAuto[i, j].c.Y));
                        if (dist < shortDistance)
                        {
                            shortDistance = dist;
                            row = i;
                            col = j;
                        }
                    }
                }
            }
            debugSelectedBallrow = row;
            debugSelectedBallcol = col;

        }

        /// <summary>
        /// Each of the three check boxes redraws only while the sixth debug mode is active.
        /// </summary>
        private void debug_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!debug_radioButton6.Checked)
                return;
            drawOnDebugOriginal();
        }

        private void debug_checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (!debug_radioButton6.Checked)
                return;
            drawOnDebugOriginal();
        }

        private void debug_checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (!debug_radioButton6.Checked)
                return;
            drawOnDebugOriginal();
        }
        /// <summary>
        /// Draws around the selected cell. Check box 1 marks the cell itself in red. Check box 2
        /// colors its whole row and check box 3 its whole column, each cell by its index mod 7,
        /// with connecting lines in the color of the fixed row or column index mod 7. For example,
        /// i 9 gives colorLine[2], Yellow.
        /// </summary>
        private void drawOnDebugOriginal()
        {
            if (!debug_radioButton6.Checked)
                return;
            Mat emForDebug = analyzingObject.Clone();
            Mat phantomForDebug = phantomOriginal.Clone();

            // ppp is read outside the try block, so mm.Matrix must hold a cell at the selected
            // position.
            Ellipse tmp = matrixForAuto[debugSelectedBallrow, debugSelectedBallcol];
            OpenCvSharp.Point ppp = mm.Matrix[debugSelectedBallrow, debugSelectedBallcol].MyPosition;
       
            Scalar[] colorLine = new Scalar[7]
            {
                 Scalar.Red,
                 Scalar.Orange,
                 Scalar.Yellow,
                 Scalar.LimeGreen,
                 Scalar.LightBlue,
                 Scalar.Blue,
                 Scalar.Purple ,
            };
            // checkbox1==true, original색에 그림
            try
            {
                // A null selected ball throws NullReferenceException on tmp.c. The catch then
                // skips any remaining drawing.
                if (debug_checkBox1.Checked)
                {
                    Cv2.Ellipse(emForDebug, tmp.c, new OpenCvSharp.Size(tmp.w * 0.5, tmp.h * 0.5), 0, 0, 360, Scalar.Red, 3);
                    Cv2.Circle(phantomForDebug, ppp.X, ppp.Y, 3, OpenCvSharp.Scalar.Red, 2);
                }

                if (debug_checkBox2.Checked)
                {
                    Ellipse preRow = null;
                    OpenCvSharp.Point pprePoint = new OpenCvSharp.Point();
                    // matrixForAuto.GetLength(1) sets the loop bound, so mm.Matrix must have at
                    // least as many columns as matrixForAuto.
                    for (int i = 0; i < matrixForAuto.GetLength(1); i++)
                    {
                        Ellipse curRow = matrixForAuto[debugSelectedBallrow, i];
                        OpenCvSharp.Point curPoint = mm.Matrix[debugSelectedBallrow, i].MyPosition;

                        if (curRow != null)
                        {
                            Cv2.Ellipse(emForDebug, curRow.c, new OpenCvSharp.Size(curRow.w * 0.5, curRow.h * 0.5), 0, 0, 360, colorLine[i % 7], 3);
                            Cv2.Circle(phantomForDebug, curPoint.X, curPoint.Y, 3, colorLine[i % 7], 2);
                            if (preRow == null)
                            {
                                preRow = curRow;
                                pprePoint = curPoint;
                            }
                            else
                            {
                                Cv2.Line(emForDebug, new OpenCvSharp.Point(curRow.x, curRow.y), new OpenCvSharp.Point(preRow.x, preRow.y), colorLine[debugSelectedBallrow % 7], 1);
                                Cv2.Line(phantomForDebug, curPoint, pprePoint, colorLine[debugSelectedBallrow % 7], 1);
                                preRow = curRow;
                                pprePoint = curPoint;
                            }
                        }
                    }
                }
                if (debug_checkBox3.Checked)
                {
                    Ellipse preCol = null;
                    OpenCvSharp.Point pprePoint = new OpenCvSharp.Point();
                    // Same as the row walk, but bounded by GetLength(0), so mm.Matrix needs at
                    // least as many rows.
                    for (int i = 0; i < matrixForAuto.GetLength(0); i++)
                    {
                        Ellipse curCol = matrixForAuto[i, debugSelectedBallcol];
                        OpenCvSharp.Point curPoint = mm.Matrix[i, debugSelectedBallcol].MyPosition;

                        if (curCol != null)
                        {
                            Cv2.Ellipse(emForDebug, curCol.c, new OpenCvSharp.Size(curCol.w * 0.5, curCol.h * 0.5), 0, 0, 360, colorLine[i % 7], 3);
                            Cv2.Circle(phantomForDebug, curPoint.X, curPoint.Y, 3, colorLine[i % 7], 2);
                            if (preCol == null)
                            {
                                preCol = curCol;
                                pprePoint = curPoint;
                            }
                            else
                            {
                                Cv2.Line(emForDebug, new OpenCvSharp.Point(curCol.x, curCol.y), new OpenCvSharp.Point(preCol.x, preCol.y), colorLine[debugSelectedBallcol % 7], 1);
                                Cv2.Line(phantomForDebug, curPoint, pprePoint, colorLine[debugSelectedBallcol % 7], 1);
                                preCol = curCol;
                                pprePoint = curPoint;
                            }
                        }
                    }
                }
            }
            catch (NullReferenceException)
            {
                Console.WriteLine(" 처음 시작하는 볼이 매칭되지 않은 볼입니다.");
                return;
            }
            finally
            {
                // finally runs even after the return in the catch, so both picture boxes always
                // show whatever was drawn before any exception.
                debug_pictureBox1.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(emForDebug);
                debug_pictureBox2.Image = OpenCvSharp.Extensions.BitmapConverter.ToBitmap(phantomForDebug);
            }
        }

        /// <summary>
        /// Shows the second confirm panel and the debug view; confirm_btn2_Click switches back to
        /// the first panel.
        /// </summary>
        private void confirm_btn1_Click(object sender, EventArgs e)
        {
            matching_confirm_panel2.Visible = true;
            matching_confirm_panel1.Visible = false;
            debug_splitContainer1.Visible = true;

        }


        private void confirm_btn2_Click(object sender, EventArgs e)
        {


            matching_confirm_panel2.Visible = false;
            matching_confirm_panel1.Visible = true;
            debug_splitContainer1.Visible = false;
        }

        /// <summary>
        /// After confirmation, opens Form4 modelessly with the current image and smForAuto, and
        /// hooks retFromManualMatching to its sendSelectionForm4 event. Show returns at once, so
        /// the handler is attached before the user can interact with the new form. retryMatching
        /// makes the next analyze or analyzeMS clear the previous list state.
        /// </summary>
        private void change_matching_button_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("현재의 도면 매칭 정보를 수정하고, 새로운 분석을 시작하겠습니까?", "매칭 수정 및 변경", MessageBoxButtons.YesNo);
            if(dr == DialogResult.Yes)
            {
                Form4 f4 = new Form4();
                f4.startFromForm1(analyzingObject, smForAuto);
                f4.select = selectedType;
                f4.Show();
                f4.sendSelectionForm4 += new Form4.sendSelectionHandler(retFromManualMatching);
                retryMatching = true;
            }
        }

        /// <summary>
        /// Needs both a matched matrix and an image. It creates a directory named after the image
        /// file without its extension and passes the directory, matrix and image to
        /// pp.Create_training_data.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if(matrixForAuto == null)
            {
                return;
            }
            if(analyzingObject == null)
            {
                return;
            }
            PreProcessing pp = new PreProcessing();
            string directory = pp.directory_create(System.IO.Path.GetFileNameWithoutExtension(resultPath[1]));
            
            pp.Create_training_data(directory, matrixForAuto, analyzingObject);
        }

        /// <summary>
        /// Disposes the components container only on an explicit Dispose call, where disposing is
        /// true. base.Dispose always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
