/*
 * Loads phantom images for analysis and runs the automatic ball matching. decideAnalyzeType clears
 * earlier results and lets the user choose either one image or a folder of slices plus a composite
 * image, then shows the choice in Form3. Form3's selection event calls analyzePreprocessing, which
 * crops the images and runs SliceManager. It then either analyses directly or, when mismatches
 * outnumber matches, hands off to Form4 for manual matching. Form4 returns through
 * retFromManualMatching, which rebuilds the matching state before the same analysis runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Drawing.Imaging;

using WindowsFormsApp1;
using OpenCvSharp;
using OpenCvSharp.Extensions;

using System.IO;
using Dicom;
using Dicom.Imaging;
using AnalyzePhantom.analyze;
using Dicom.Imaging.LUT;

namespace AnalyzePhantom
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Empties both focal list boxes and zeroes the slice and result counters, so the next load
        /// fills original and analyzeResult from index 0.
        /// </summary>
        private void resetAnalyzeCount()
        {
            panel_focal_original_listBox.Items.Clear();
            panel_focal_result_listBox.Items.Clear();
            original_count = 0;
            analyze_count = 0;
            label_content_top_status.Text = "";
        }
        /// <summary>
        /// Each image is disposed before its reference is cleared, so its bitmap resources are
        /// released at once rather than left to the finaliser.
        /// </summary>
        private void resetPictureBox()
        {
            focal_layer_pictureBox1.Image?.Dispose();
            focal_layer_pictureBox1.Image = null;
            focal_layer_pictureBox2.Image?.Dispose();
            focal_layer_pictureBox2.Image = null;
            pictureBox_mtf1.Image?.Dispose();
            pictureBox_mtf1.Image = null;
            pictureBox_mtf2.Image?.Dispose();
            pictureBox_mtf2.Image = null;
            pictureBox_centralray1.Image?.Dispose();
            pictureBox_centralray1.Image = null;
            pictureBox_centralray2.Image?.Dispose();
            pictureBox_centralray2.Image = null;
            pictureBox_imagegain1.Image?.Dispose();
            pictureBox_imagegain1.Image = null;
            info_pictureBox1.Image?.Dispose();
            info_pictureBox1.Image = null;
            info_pictureBox2.Image?.Dispose();
            info_pictureBox2.Image = null;
        }
        /// <summary>
        /// select 0 opens a single image and select 1 opens a folder. The file dialog result is
        /// read as [full path, file name, extension], and an empty path means nothing was chosen.
        /// </summary>
        private void decideAnalyzeType(int select)
        {
            if (select == 0)
            {//default
                resetAnalyzeCount();
                resetPictureBox();
                // Clears mm's rotCenter list before a new image is loaded; mm can still be null at
                // this point.
                if (mm != null)
                    mm.rotCenter.Clear();
                List<string> result = new List<string>(uiManager.ShowFileOpenDialog());
                if (!result[0].Equals(""))
                {
                    Form3 form3 = new Form3();
                    form3.P = result;
                    form3.Type = 0;
                    // DICOM files are rendered through fo-dicom, and anything else is read by
                    // OpenCV. Form3 is shown modelessly, so the handler attached afterwards still
                    // receives its later selection.
                    if (result[2] == ".dcm")
                    {
                        DicomImage image = new DicomImage(result[0]);
                        form3.Picture = image.RenderImage().AsClonedBitmap();
                        form3.Show();
                    }
                    else
                    {
                        Mat img1 = new Mat(result[0], ImreadModes.AnyColor);
                        form3.Picture = img1.ToBitmap();
                        form3.Show();
                    }
                    form3.sendSelectionForm3 += analyzePreprocessing;
                }
            }
            else if (select == 1)
            {
                resetAnalyzeCount();
                resetPictureBox();
                FolderBrowserDialog folderDir = new FolderBrowserDialog();
                if (folderDir.ShowDialog() == DialogResult.OK)
                {
                    DirectoryInfo origin = new DirectoryInfo(folderDir.SelectedPath);
                    label_content_top_status.Text = "멀티 슬라이스 연산에는 컴퓨터 성능에 따라 다소 시간이 소요될 수 있습니다.";

                    List<List<string>> result = new List<List<string>>();
                    List<string> auto_result = new List<string>();
                    bool is_auto_exist = false;
                    // Files whose name contains Auto (case-sensitive) are taken as the composite
                    // image. Other files are kept as slices only if OpenCV can read them. Each
                    // entry is [full path, file name, extension].
                    foreach (FileInfo fi in origin.GetFiles())
                    {
                        List<string> temp = new List<string>();
                        if (!Path.GetFileName(fi.FullName).Contains("Auto"))
                        {
                            if (!Cv2.HaveImageReader(fi.FullName)) continue; //영상이 아닌 파일 (메모, 썸네일 캐시 등)
                            temp.Add(fi.FullName);
                            temp.Add(Path.GetFileName(fi.FullName));
                            temp.Add(fi.Extension);
                            result.Add(temp);
                        }
                        else
                        {
                            // If several names contain Auto, their entries pile up in one list and
                            // only the first file's three are read later.
                            auto_result.Add(fi.FullName);
                            auto_result.Add(Path.GetFileName(fi.FullName));
                            auto_result.Add(fi.Extension);
                            is_auto_exist = true;
                        }
                    }
                    // If no composite was found, the user picks one. Any slice with the same file
                    // name is then removed so the image is not used as both.
                    if (!is_auto_exist)
                    {
                        System.Windows.Forms.MessageBox.Show("전체 합성 영상을 확인할 수 없습니다.\r 직접지정해주십시오.");
                        auto_result = uiManager.ShowFileOpenDialog();
                        int delete_index = -1;
                        for (int i = 0; i < result.Count; i++)
                        {
                            if (result[i][1].Equals(auto_result[1]))
                            {
                                delete_index = i;
                                break;
                            }
                        }
                        if (delete_index >= 0)
                            result.RemoveAt(delete_index);
                        is_auto_exist = true;
                    }
                    // A cancelled pick leaves an empty path, and nothing is opened.
                    if (!auto_result[0].Equals(""))
                    {
                        Form3 form3 = new Form3();
                        form3.P = auto_result;
                        form3.eP = result;
                        form3.Type = 1;
                        if (auto_result[2] == ".dcm")
                        {
                            DicomImage image = new DicomImage(auto_result[0]);
                            form3.Picture = image.RenderImage().AsClonedBitmap();
                            form3.Show();
                        }
                        else
                        {
                            Mat img1 = new Mat(auto_result[0], ImreadModes.AnyColor);
                            form3.Picture = img1.ToBitmap();
                            form3.Show();
                        }
                        form3.sendSelectionForm3 += analyzePreprocessing;
                    }
                }
            }
        }
        /// <summary>
        /// Both branches crop the leading width % 10 columns so the width becomes a multiple of 10.
        /// For example, a 1283-pixel-wide image keeps columns 3 to 1282, 1280 in all. The Mat built
        /// from a roi shares the loaded pixels rather than copying them.
        /// </summary>
        private void analyzePreprocessing(int select, List<string> addresult, List<List<string>> Multiaddresult)
        {
            if (select == 0)
            {
                analyzingObject = new Mat(addresult[0], ImreadModes.AnyColor);
                resultPath = addresult;
                OpenCvSharp.Size sz = analyzingObject.Size();
                Rect roi = new Rect(sz.Width % 10, 0, sz.Width - (sz.Width % 10), sz.Height);
                analyzingObject = new Mat(analyzingObject, roi);
                
                SliceManager sm_temp = new SliceManager();
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                sm_temp.RunForAuto(analyzingObject, 0.5);
                smForAuto = sm_temp;
                matrixForAuto = sm_temp.eMatrix;
                selectedType = select;
                // When wrongly recognised balls outnumber correctly recognised ones, manual
                // matching is offered. Choosing it opens Form4 and leaves the wait cursor on,
                // since analysis continues only when Form4 raises sendSelectionForm4.
                if (smForAuto.cvm_auto.em.correctRecognized < smForAuto.cvm_auto.em.wrongRecognized)
                {
                    if (System.Windows.Forms.MessageBox.Show("도면과 자동 매칭된 볼의 수가 너무 적습니다.\r 수동으로 볼 매칭을 진행하겠습니까?", "수동 매칭 지정/변경 전환", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Form4 form4start = new Form4();
                        form4start.startFromForm1(analyzingObject, smForAuto);//so, sm_temp.eMatrix == smForAuto.eMatrix
                        form4start.Show();
                        form4start.select = 0;
                        form4start.sendSelectionForm4 += retFromManualMatching;
                    }
                    else
                    {
                        analyze(matrixForAuto);
                        Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
                else
                {
                    analyze(matrixForAuto);
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            else if (select == 1)
            {
                analyzingObject = new Mat(addresult[0], ImreadModes.AnyColor);
                resultPath = addresult;
                MultiresultPath = Multiaddresult;
                OpenCvSharp.Size sz = analyzingObject.Size();
                Rect roi = new Rect(sz.Width % 10, 0, sz.Width - (sz.Width % 10), sz.Height);
                analyzingObject = new Mat(analyzingObject, roi);
                // Each slice is cut with the composite image's roi, so its columns line up with
                // the composite.
                foreach (var path_c in Multiaddresult)
                {
                    Mat original_temp = new Mat(path_c[0], ImreadModes.AnyColor);
                    original[original_count++] = new Mat(original_temp, roi);
                }
                SliceManager sm_temp = new SliceManager();
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                sm_temp.RunForAuto(analyzingObject, 0.5);
                sm_temp.RunForSlice(original, 0, original_count, 0.5);
                smForAuto = sm_temp;

                matrixForAuto = sm_temp.eMatrix;
                // analyzeResult keeps each slice's complexBluePrint at that slice's index.
                for (int i = 0; i < Multiaddresult.Count; i++)
                {
                    analyzeResult[i] = sm_temp.cvm_slice[i].complexBluePrint;
                }
                // After the slices are matched, the composite is appended as the last entry of
                // both original and analyzeResult, and both counts grow by one to include it.
                analyze_count = original_count;
                original[original_count] = analyzingObject;
                analyzeResult[analyze_count] = smForAuto.cvm_auto.complexBluePrint;
                original_count++;
                analyze_count++;
                selectedType = select;
                if (smForAuto.cvm_auto.em.correctRecognized < smForAuto.cvm_auto.em.wrongRecognized)
                {
                    if (System.Windows.Forms.MessageBox.Show("도면과 자동 매칭된 볼의 수가 너무 적습니다.\r 수동으로 볼 매칭을 진행하겠습니까?", "수동 매칭 지정/변경 전환", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Form4 form4start = new Form4();
                        form4start.startFromForm1(analyzingObject, smForAuto);
                        form4start.Show();
                        form4start.select = 1;
                        form4start.sendSelectionForm4 += retFromManualMatching;
                    }
                    else
                    {
                        analyzeMS(matrixForAuto);
                        Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
                else
                {
                    analyzeMS(matrixForAuto);
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Adopts the SliceManager edited in Form4 and copies its ball matrix into the matcher so
        /// both refer to the same array. It then recomputes resolutions, reloads the blueprint from
        /// recomplexBP80.png in the working directory and redraws the focal lines before the row
        /// lists are rebuilt.
        /// </summary>
        private void retFromManualMatching(SliceManager retSm, int select)
        {
            smForAuto = retSm;
            smForAuto.cvm_auto.em.eMatrix = retSm.eMatrix;
            matrixForAuto = retSm.eMatrix;

            double resolution_thresh = smForAuto.cvm_auto.em.SetResolutions(analyzingObject, 0.5);
            smForAuto.cvm_auto.complexBluePrint = new Mat("recomplexBP80.png", ImreadModes.AnyColor);
            smForAuto.cvm_auto.DrawFocalLine(mm, resolution_thresh);
            List<WindowsFormsApp1.BallMatching.BallLine> lls_temp = new List<WindowsFormsApp1.BallMatching.BallLine>();
            // Rebuilds one BallLine per row from the edited matrix. AddFirst puts the balls in
            // descending column order: balls in columns 2, 5 and 7 give the list 7, 5, 2.
            for (int i = 0; i < MAX_ROW; i++)
            {
                LinkedList<Ellipse> eLL = new LinkedList<Ellipse>();
                for (int j = 0; j < MAX_COL; j++)
                {
                    if (matrixForAuto[i, j] != null)
                        eLL.AddFirst(matrixForAuto[i, j]);
                }
                lls_temp.Add(new WindowsFormsApp1.BallMatching.BallLine(eLL));
            }
            smForAuto.cvm_auto.em.ll = lls_temp;

            if (select == 0)
            {
                analyze(matrixForAuto);
            }
            else if (select == 1)
            {
                // The composite sits in the last slot, so the slices are rerun up to
                // original_count - 1 and their blueprints refreshed. The composite and its
                // blueprint are then put back at the last index.
                smForAuto.RunForSlice(original, 0, original_count - 1, 0.5);
                for (int i = 0; i < original_count - 1; i++)
                {
                    analyzeResult[i] = smForAuto.cvm_slice[i].complexBluePrint;
                }
                original[original_count - 1] = analyzingObject;
                analyzeResult[analyze_count - 1] = smForAuto.cvm_auto.complexBluePrint;
                analyzeMS(matrixForAuto);
            }
        }
    }
}
