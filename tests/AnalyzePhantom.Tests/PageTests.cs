/*
 * Works each page of an analysed Form1 the way a user would: it sets checkboxes, radios, list
 * selections and text boxes, and raises scroll, key, mouse and paint events. It then inspects
 * pictures, charts, labels and saved files. Pictures are checked by raw bytes, by sampled colours
 * at a ball's edge and by counts of blue pixels. Each redraw is also expected to dispose the image
 * it replaces. Most tests start from AnalysisTests.Analysed, which returns an analysed form
 * together with the drawn ball centres. Saved files are deleted first, so a later read proves a
 * fresh write.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using Xunit;
using static AnalyzePhantom.Tests.FormDriver;
using CvPoint = OpenCvSharp.Point;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Declared under this full name so the compiler accepts [ModuleInitializer] and runs
    /// GdiPlusFirst when the test assembly loads, before any test touches OpenCV.
    /// </summary>
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace AnalyzePhantom.Tests
{
    /* 분석이 끝난 Form1의 각 페이지를 사용자처럼 컨트롤로 조작 */
    public class PageTests
    {
        // 프로그램처럼 GDI+(libgdiplus)를 OpenCV보다 먼저 올림: libOpenCvSharpExtern이 내보내는 jpeg_* 심볼이
        // 먼저 올라오면 GDI+의 JPEG 저장이 그것에 묶여 실패함 ("Wrong JPEG library version")
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void GdiPlusFirst()
        {
            // Creating one bitmap is enough to load GDI+; the bitmap itself is not kept.
            new Bitmap(1, 1).Dispose();
        }

        private static byte[] Bytes(Image image)
        {
            // Throws InvalidCastException for an image that is not a Bitmap.
            Bitmap bmp = (Bitmap)image;
            // Locked in the image's own pixel format, so two results compare equal only when
            // format, size and pixels all match.
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, bmp.PixelFormat);
            // Stride * Height includes any row padding, and that padding is copied too.
            byte[] bytes = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            // Unlocked only after the copy, because Scan0 is valid only while the bits are locked.
            bmp.UnlockBits(data);
            return bytes;
        }

        // 회색 영상/흰 도면 위에 색으로 그린 픽셀
        private static bool Coloured(PictureBox box, int x, int y)
        {
            Color c = ((Bitmap)box.Image).GetPixel(x, y);
            // Grey pixels have R = G = B; any mismatch means something was drawn there in colour.
            return c.R != c.G || c.G != c.B;
        }

        // 볼 테두리의 오른쪽 끝과 위쪽 끝 (row/column을 잇는 선은 둘 중 하나만 지나감)
        private static bool Ring(PictureBox box, Ellipse e)
        {
            // E.g. a ball at (100, 200) with w 20 and h 16 samples the points (110, 200) and (100,
            // 192).
            return Coloured(box, e.c.X + e.w / 2, e.c.Y) && Coloured(box, e.c.X, e.c.Y - e.h / 2);
        }

        private static int CountBlue(PictureBox box)
        {
            byte[] b = Bytes(box.Image); // 24bpp BGR
            int n = 0;
            // Steps three bytes at a time over the whole buffer and counts strongly blue triples
            // (B > 200, G and R < 60).
            for (int i = 0; i + 2 < b.Length; i += 3)
                if (b[i] > 200 && b[i + 1] < 60 && b[i + 2] < 60) n++;
            return n;
        }

        // 빨간 타원 테두리 (볼 오른쪽 끝)
        private static bool RedAt(PictureBox box, Ellipse e)
        {
            // Uses the same right-edge point as Ring, but the pixel must be strongly red, not just
            // coloured.
            Color c = ((Bitmap)box.Image).GetPixel(e.c.X + e.w / 2, e.c.Y);
            return c.R > 200 && c.G < 60 && c.B < 60;
        }

        private static void Scroll(Form1 form, string trackBar, int value)
        {
            TrackBar t = Get<TrackBar>(form, trackBar);
            // Setting Value does not raise Scroll, so OnScroll is raised by hand to reach the
            // form's handler.
            t.Value = value;
            Raise(t, "OnScroll", EventArgs.Empty);
        }

        private static string Jpeg(string folder, string name)
        {
            // Any earlier file is removed so that reading it later proves this run saved it;
            // File.Delete ignores a missing file.
            string file = Path.GetFullPath(folder) + "\\" + name + ".jpg";
            File.Delete(file);
            return file;
        }

        [Fact]
        public void FocalLayerPageShowsSelectionDrawsFocalLineAndRatiosSavesAndResets()
        {
            using (Form1 form = AnalysisTests.Analysed(out _))
            {
                // A second phantom 10 levels brighter, analysed as another entry so that both
                // lists hold two items.
                Mat brighter = PhantomImage.Draw(true, null, out _);
                Cv2.Add(brighter, new Scalar(10, 10, 10), brighter);
                Call(form, "analyzePreprocessing", 0, PhantomImage.SaveAsSelection(brighter, "phantom2"), null);
                Click(form, "btn_menu1");
                ListBox originals = Get<ListBox>(form, "panel_focal_original_listBox"), results = Get<ListBox>(form, "panel_focal_result_listBox");
                PictureBox original = Get<PictureBox>(form, "focal_layer_pictureBox1"), result = Get<PictureBox>(form, "focal_layer_pictureBox2");

                // Selecting in one list selects the same index in the other, and both pictures
                // show the stored Mats for that index.
                results.SelectedIndex = 0;
                Assert.Equal(0, originals.SelectedIndex);
                Assert.Equal(Bytes(form.original[0].ToBitmap()), Bytes(original.Image));
                Assert.Equal(Bytes(form.analyzeResult[0].ToBitmap()), Bytes(result.Image));
                originals.SelectedIndex = 1;
                Assert.Equal(1, results.SelectedIndex);
                byte[] plain = Bytes(form.original[1].ToBitmap());
                Assert.Equal(plain, Bytes(original.Image));

                Image selected = original.Image;
                // Checking the box draws over the original and disposes the image it replaced;
                // unchecking restores the exact plain bytes.
                Get<CheckBox>(form, "focal_layer_checkBox1").Checked = true;
                Assert.NotEqual(plain, Bytes(original.Image));
                Assert.True(Disposed(selected));
                Get<CheckBox>(form, "focal_layer_checkBox1").Checked = false;
                Assert.Equal(plain, Bytes(original.Image));

                // 비율 범위가 넓을수록 더 많은 볼 (파랑)
                Get<CheckBox>(form, "focal_layer_checkBox2").Checked = true;
                // Fewer balls fall within the ratio range at 2% than at 60%, so fewer blue pixels
                // are drawn.
                Scroll(form, "trackBar1", 2);
                int narrow = CountBlue(original);
                Scroll(form, "trackBar1", 60);
                Assert.Equal("60", Get<Label>(form, "focal_layer_valuelabel1").Text);
                Assert.True(CountBlue(original) > narrow, narrow + " blue pixels at 2%");

                // The same check on the result picture, with its own checkbox, trackbar and label.
                Get<CheckBox>(form, "focal_layer_checkBox3").Checked = true;
                Scroll(form, "trackBar2", 2);
                narrow = CountBlue(result);
                Scroll(form, "trackBar2", 60);
                Assert.Equal("60", Get<Label>(form, "focal_layer_valuelabel2").Text);
                Assert.True(CountBlue(result) > narrow, narrow + " blue pixels at 2%");

                // Expected names are the selection file name plus _ratio60, with a result_ prefix
                // for the result picture, under imageLayer.
                string originalFile = Jpeg("imageLayer", "phantom2.png_ratio60"), resultFile = Jpeg("imageLayer", "result_phantom2.png_ratio60");
                Click(form, "panel_focal_original_save_button");
                Click(form, "panel_focal_result_save_button");
                // Each saved file must be a JPEG of the same size as the picture shown.
                foreach (var (file, box) in new[] { (originalFile, original), (resultFile, result) })
                {
                    using (Image saved = Image.FromFile(file))
                        Assert.Equal((ImageFormat.Jpeg.Guid, box.Image.Size), (saved.RawFormat.Guid, saved.Size));
                }

                // Answering No to the reset prompt keeps both entries; answering Yes empties both
                // lists and the picture.
                Answer(DialogResult.No);
                Click(form, "panel_focal_reset");
                Assert.Equal(2, originals.Items.Count);
                Answer(DialogResult.Yes);
                Click(form, "panel_focal_reset");
                Assert.Empty(originals.Items);
                Assert.Empty(results.Items);
                Assert.Null(original.Image);
            }
        }

        [Fact]
        public void MtfPageDrawsEachBallChartsValuesPickedBallsAndZoom()
        {
            using (Form1 form = AnalysisTests.Analysed(out CvPoint[,] centres))
            {
                Click(form, "btn_menu2");
                PictureBox picture = Get<PictureBox>(form, "pictureBox_mtf1");
                Label value = Get<Label>(form, "label_mtf_value");
                ComboBox select = Get<ComboBox>(form, "comboBox_mtf_select");
                Chart[] charts = { Get<Chart>(form, "chart_esf"), Get<Chart>(form, "chart_lsf"), Get<Chart>(form, "chart_mtf") };
                string[] series = { "ESF", "LSF", "MTF" };
                // Each entry holds the radio, the ball's grid row and column, and the name prefix
                // of its labels on the result page.
                var balls = new[] { ("radioButton_ball2", 11, 22, "premolar"), ("radioButton_ball3", 11, 18, "molar"),
                    ("radioButton_ball4", 11, 3, "tmj"), ("radioButton_ball1", 13, 33, "incisor") };
                foreach (var (radio, row, col, name) in balls)
                {
                    // Series are cleared first, so NotEmpty proves that selecting the ball redrew
                    // all three charts.
                    for (int i = 0; i < 3; i++) charts[i].Series[series[i]].Points.Clear();
                    Image before = picture.Image;
                    Get<RadioButton>(form, radio).Checked = true;
                    Assert.True(Disposed(before), radio);
                    // The selected ball gets a red outline at its right edge.
                    Assert.True(RedAt(picture, form.matrixForAuto[row, col]), radio);
                    for (int i = 0; i < 3; i++) Assert.NotEmpty(charts[i].Series[series[i]].Points);
                    // 결과 페이지의 MTF 표와 같은 값
                    string[] mtf = { "50", "20", "10" };
                    for (int k = 0; k < 3; k++)
                    {
                        select.SelectedIndex = k;
                        // For MTF50, MTF20 and MTF10, the label must begin with the fixed prefix
                        // and then the text of the matching result page label, e.g. premolar50l.
                        Assert.StartsWith("(4방향): " + Get<Label>(form, name + mtf[k] + "l").Text + " ,", value.Text);
                    }
                }

                // 가우시안 LSF (sigma 3 px = 0.45 mm)의 파워 스펙트럼은 sqrt(ln 2) / (2 pi sigma)에서 0.5: 그 bin의 주파수 (반 bin 안)
                var lsf = Enumerable.Range(0, 61).Select(i => Math.Exp(-(i - 30) * (i - 30) / 18.0)).ToList();
                // calculateMTF returns a list whose first element is read as MTF50.
                double f50 = ((List<double>)Call(Get<object>(form, "mtfm"), "calculateMTF", lsf))[0];
                Assert.InRange(f50 - Math.Sqrt(Math.Log(2)) / (2 * Math.PI * 0.45), -0.0066, 0.0066);

                string[] types = { "radioButton_esf", "radioButton_lsf", "radioButton_mtf" };
                for (int t = 0; t < 3; t++)
                {
                    Get<RadioButton>(form, types[t]).Checked = true;
                    // Only the chart of the checked type is visible.
                    for (int i = 0; i < 3; i++) Assert.Equal(i == t, charts[i].Visible);
                }

                // In this mode a click on the picture selects any ball and records its grid
                // position.
                Get<RadioButton>(form, "radioButton_ball5").Checked = true;
                Mouse(picture, "OnMouseDown", At(picture, centres[5, 7].X, centres[5, 7].Y));
                Assert.Equal((5, 7), (form.mtfSelectedBallrow, form.mtfSelectedBallcol));
                Assert.True(RedAt(picture, form.matrixForAuto[5, 7]));

                // MTF10이 기준값보다 큰 볼만 표시
                double[,] whole = Get<double[,]>(form, "whole_mtf");
                // Matched balls are sorted by their whole_mtf value; the quarter and three-quarter
                // positions give a low ball and a high ball.
                Ellipse[] matched = form.matrixForAuto.Cast<Ellipse>().Where(e => e != null).OrderBy(e => whole[e.row, e.col]).ToArray();
                Ellipse low = matched[matched.Length / 4], high = matched[matched.Length * 3 / 4];
                // The low value is strictly lower, so the midpoint threshold falls between the two
                // and only the high ball stays red.
                Assert.True(whole[low.row, low.col] < whole[high.row, high.col]);
                // Both the picture shown before radio 6 and the one radio 6 drew must be disposed
                // by the redraw that follows Enter.
                Image[] shown = { picture.Image, null };
                Get<RadioButton>(form, "radioButton_ball6").Checked = true;
                shown[1] = picture.Image;
                TextBox bound = Get<TextBox>(form, "textBox_mtf_value");
                bound.Text = ((whole[low.row, low.col] + whole[high.row, high.col]) / 2).ToString();
                Raise(bound, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.True(Disposed(shown[0]) && Disposed(shown[1]));
                Assert.True(RedAt(picture, high));
                Assert.False(RedAt(picture, low));

                // 드래그한 사각형 부분이 확대 창에
                Get<RadioButton>(form, "radioButton_ball1").Checked = true;
                // A drag of 300 x 200 image pixels, from (1800, 300) to (2100, 500); the ±10
                // ranges allow for rounding between client and image coordinates.
                Mouse(picture, "OnMouseDown", At(picture, 1800, 300));
                Mouse(picture, "OnMouseMove", At(picture, 2100, 500));
                using (Graphics g = picture.CreateGraphics())
                    Raise(picture, "OnPaint", new PaintEventArgs(g, picture.ClientRectangle)); // 사각형은 Paint에서 정해짐
                Mouse(picture, "OnMouseUp", At(picture, 2100, 500));
                Image zoom = Get<PictureBox>(form, "pictureBox_mtf2").Image;
                Assert.NotNull(zoom);
                Assert.InRange(zoom.Width, 290, 310);
                Assert.InRange(zoom.Height, 190, 210);
            }
        }

        [Fact]
        public void PixelSizeAndMtfThresholdKeepTheirRanges()
        {
            using (Form1 form = AnalysisTests.Analysed(out _))
            {
                Click(form, "btn_menu2");
                TextBox size = Get<TextBox>(form, "textBox_pixel_size"), bound = Get<TextBox>(form, "textBox_mtf_value");
                Label value = Get<Label>(form, "label_mtf_value");
                // 'a' and '.' are refused (Handled is set) and '5' passes.
                foreach (var (key, refused) in new[] { ('a', true), ('5', false), ('.', true) })
                {
                    var press = new KeyPressEventArgs(key);
                    Raise(size, "OnKeyPress", press);
                    Assert.Equal(refused, press.Handled);
                }

                // Label text before any change; it must come back whenever a rejected entry resets
                // the size to 0.15.
                string at015 = value.Text;
                size.Text = "0.3";
                Raise(size, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.NotEqual(at015, value.Text);
                // Both 3 and empty text are rejected, even after 0.3 was accepted: the box is
                // reset to 0.15 and the label returns to its first text.
                foreach (string text in new[] { "3", "" })
                {
                    size.Text = text;
                    Raise(size, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal("0.15", size.Text);
                    Assert.Equal(at015, value.Text);
                }

                Get<RadioButton>(form, "radioButton_ball6").Checked = true;
                // Threshold cases: 2, 0 and empty text are replaced by 1.0, while 0.5 and 1.5 are
                // kept as typed.
                foreach (var (text, after) in new[] { ("2", "1.0"), ("0.5", "0.5"), ("0", "1.0"), ("1.5", "1.5"), ("", "1.0") })
                {
                    bound.Text = text;
                    Raise(bound, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal(after, bound.Text);
                }
            }
        }

        [Fact]
        public void WithoutTheFourMtfBallsTheSharpestFocalBallIsMeasuredOnTheImageNotOnItsDrawnLine()
        {
            // Grid positions of the four balls the MTF page names (incisor, premolar, molar, tmj),
            // left out of the drawing.
            var leaveOut = new HashSet<(int row, int col)> { (13, 33), (11, 22), (11, 18), (11, 3) };
            using (Form1 form = new Form1())
            {
                form.Show();
                Call(form, "analyzePreprocessing", 0, PhantomImage.SaveAsSelection(PhantomImage.Draw(true, leaveOut, out _), "noMtfBalls"), null);
                object mtfm = Get<object>(form, "mtfm");
                // The ESF is expected to come from the grey version of the analysed image.
                Mat gray = Get<Mat>(form, "analyzingObject").CvtColor(ColorConversionCodes.BGR2GRAY);
                TextBox size = Get<TextBox>(form, "textBox_pixel_size");
                foreach (string text in new[] { "0.15", "0.3" }) // 분석할 때, 픽셀 크기를 바꿔 다시 분석할 때
                {
                    size.Text = text;
                    Raise(size, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    List<double> esf = (List<double>)Call(mtfm, "getESF");
                    // At least one focal line's second ball must yield exactly the ESF that mtfm
                    // holds, measured on the image from (x, y) to (x + w, y − h) of that ball.
                    Assert.Contains(form.focalLine, balls => esf.SequenceEqual((List<double>)Call(mtfm, "calculateESF", gray,
                        new Point2f(balls[1].x, balls[1].y), new Point2f(balls[1].x + balls[1].w, balls[1].y - balls[1].h))));
                }
            }
        }

        [Fact]
        public void CentralRayPageRedrawsOnEveryCheckBoxAndRadio()
        {
            using (Form1 form = AnalysisTests.Analysed(out _))
            {
                Click(form, "btn_menu3");
                var controls = new[] {
                    ("central_ray_original_checkBox1", "pictureBox_centralray1"), ("central_ray_original_checkBox2", "pictureBox_centralray1"),
                    ("central_ray_original_checkBox3", "pictureBox_centralray1"), ("central_ray_radioButton2", "pictureBox_centralray2"),
                    ("central_ray_radioButton3", "pictureBox_centralray2"), ("central_ray_radioButton1", "pictureBox_centralray2"),
                    ("central_ray_checkBox1", "pictureBox_centralray2"), ("central_ray_checkBox2", "pictureBox_centralray2") };
                foreach (var (control, box) in controls)
                {
                    PictureBox picture = Get<PictureBox>(form, box);
                    Image before = picture.Image;
                    byte[] shown = Bytes(before);
                    ButtonBase b = Get<ButtonBase>(form, control);
                    // Each checkbox is flipped and each radio checked; every change must produce a
                    // new image object with different bytes.
                    if (b is CheckBox check) check.Checked = !check.Checked;
                    else ((RadioButton)b).Checked = true;
                    Assert.NotSame(before, picture.Image);
                    Assert.NotEqual(shown, Bytes(picture.Image));
                    Assert.True(Disposed(before), control); // 바뀐 그림은 해제
                }
            }
        }

        [Fact]
        public void SecondAnalysisRedrawsMatchingCheckAndCentralRayBlueprint()
        {
            using (Form1 form = AnalysisTests.Analysed(out _))
            {
                PictureBox debug = Get<PictureBox>(form, "debug_pictureBox1");
                byte[] first = Bytes(debug.Image);
                // 새로운 영상분석 → Multi Slice영상 처럼 (decideAnalyzeType)
                Call(form, "resetAnalyzeCount");
                Call(form, "resetPictureBox");
                // Analysis type 1 with a new auto image and one list of slice images.
                Call(form, "analyzePreprocessing", 1, PhantomImage.SaveAsSelection(PhantomImage.Draw(false, null, out _), "leftAuto"),
                    new List<List<string>> { PhantomImage.SaveAsSelection(PhantomImage.Draw(false, null, out _, 4), "leftSlice") });

                // The matching check picture is redrawn, and balls [5, 7] and [13, 33] are
                // outlined in red on it.
                Assert.NotEqual(first, Bytes(debug.Image));
                Assert.True(RedAt(debug, form.matrixForAuto[5, 7]) && RedAt(debug, form.matrixForAuto[13, 33]));
                // The central ray blueprint picture must hold an image after the second analysis.
                Assert.NotNull(Get<PictureBox>(form, "pictureBox_centralray2").Image);
            }
        }

        [Fact]
        public void ImageGainPageShowsRow10VelocityAndPicture()
        {
            using (Form1 form = AnalysisTests.Analysed(out _))
            {
                Click(form, "btn_menu4");
                var points = Get<Chart>(form, "chart_velocity1").Series["Series1"].Points;
                Assert.NotEmpty(points);
                // Every velocity point has a magnitude between 28 and 32.
                Assert.All(points, p => Assert.InRange(Math.Abs(p.YValues[0]), 28, 32));
                Ellipse a = form.matrixForAuto[10, 1], b = form.matrixForAuto[10, 2];
                // The midpoint between balls 1 and 2 of row 10 lies on the drawn line.
                Color c = ((Bitmap)Get<PictureBox>(form, "pictureBox_imagegain1").Image).GetPixel((a.x + b.x) / 2, (a.y + b.y) / 2);
                Assert.True(c.R > 200 && c.G > 200 && c.B < 60, c.ToString()); // 노란 선
            }
        }

        [Fact]
        public void ResultPageShowsPicturesNameTimeAndSavesScreenshotAndTrainingData()
        {
            using (Form1 form = AnalysisTests.Analysed(out _))
            {
                Click(form, "btn_menu5");
                // The result pictures must differ from the plain images, so something has been
                // drawn on them.
                Assert.NotEqual(Bytes(form.analyzingObject.ToBitmap()), Bytes(Get<PictureBox>(form, "info_pictureBox1").Image));
                Assert.NotEqual(Bytes(form.phantomOriginal.ToBitmap()), Bytes(Get<PictureBox>(form, "info_pictureBox2").Image));
                Assert.Contains("phantom.png", Get<Label>(form, "info_label5").Text);
                // Everything after the first ':' is rejoined with ':' because the time itself
                // contains colons; e.g. "X: 10:20:30" gives " 10:20:30".
                DateTime shown = DateTime.Parse(Get<Label>(form, "info_label6").Text.Split(':').Skip(1).Aggregate((x, y) => x + ":" + y));
                Assert.InRange(shown, DateTime.Now.AddMinutes(-1), DateTime.Now);

                form.SetBounds(0, 0, 1000, 700); // 화면(Xvfb) 안에서 찍도록
                // The screenshot is expected at Result/phantom.png.jpg, with the form's size.
                string shot = Jpeg("Result", "phantom.png");
                Click(form, "info_button1");
                using (Image saved = Image.FromFile(shot))
                    Assert.Equal((ImageFormat.Jpeg.Guid, form.Size), (saved.RawFormat.Guid, saved.Size));

                // Removed first, so only files written by button1 are counted.
                if (Directory.Exists("phantom")) Directory.Delete("phantom", true);
                Click(form, "button1");
                // One image per matched ball, named row_col.png.
                var expected = form.matrixForAuto.Cast<Ellipse>().Where(e => e != null).Select(e => e.row + "_" + e.col + ".png");
                Assert.Equal(expected.OrderBy(n => n), Directory.GetFiles("phantom").Select(Path.GetFileName).OrderBy(n => n));
            }
        }

        [Fact]
        public void MatchingCheckSwapsPanelsDrawsEachViewAndTheClickedBall()
        {
            using (Form1 form = AnalysisTests.Analysed(out CvPoint[,] centres))
            {
                Click(form, "btn_menu5");
                Click(form, "confirm_btn1");
                // confirm_btn1 shows panel2 and the split container and hides panel1; confirm_btn2
                // reverses this.
                Assert.True(Get<Panel>(form, "matching_confirm_panel2").Visible);
                Assert.False(Get<Panel>(form, "matching_confirm_panel1").Visible);
                Assert.True(Get<SplitContainer>(form, "debug_splitContainer1").Visible);

                PictureBox original = Get<PictureBox>(form, "debug_pictureBox1"), blueprint = Get<PictureBox>(form, "debug_pictureBox2");
                // Each radio change must replace both the original and the blueprint picture.
                foreach (int i in new[] { 2, 3, 4, 5, 6, 1 })
                {
                    Image before1 = original.Image, before2 = blueprint.Image;
                    Get<RadioButton>(form, "debug_radioButton" + i).Checked = true;
                    Assert.NotSame(before1, original.Image);
                    Assert.NotSame(before2, blueprint.Image);
                }

                Get<RadioButton>(form, "debug_radioButton6").Checked = true;
                Mouse(original, "OnMouseDown", At(original, centres[5, 7].X, centres[5, 7].Y));
                Assert.Equal((5, 7), (form.debugSelectedBallrow, form.debugSelectedBallcol));
                // The selected ball, a ball in its row and a ball in its column.
                Ellipse ball = form.matrixForAuto[5, 7], inRow = form.matrixForAuto[5, 12], inCol = form.matrixForAuto[9, 7];
                CheckBox[] boxes = { Get<CheckBox>(form, "debug_checkBox1"), Get<CheckBox>(form, "debug_checkBox2"), Get<CheckBox>(form, "debug_checkBox3") };
                // All boxes are turned off first, so each ring can only come from the one box
                // being checked.
                foreach (CheckBox box in boxes) box.Checked = false;
                foreach (var (box, e) in new[] { (boxes[0], ball), (boxes[1], inRow), (boxes[2], inCol) })
                {
                    Assert.False(Ring(original, e));
                    box.Checked = true;
                    Assert.True(Ring(original, e), box.Name);
                    box.Checked = false;
                }

                Click(form, "confirm_btn2");
                Assert.False(Get<Panel>(form, "matching_confirm_panel2").Visible);
                Assert.True(Get<Panel>(form, "matching_confirm_panel1").Visible);
                Assert.False(Get<SplitContainer>(form, "debug_splitContainer1").Visible);
            }
        }
    }
}
