/*
 * Exercises three UI-side pieces through their public surface. The zoom theory checks that
 * UiManager.translate_Position maps PictureBox client points back to image pixels. The Form3 fact
 * clicks its private start and cancel buttons by reflection and counts sendSelectionForm3 events.
 * The training-data fact has PreProcessing.Create_training_data cut each filled matrix cell from a
 * painted image into its own PNG. The two file-writing tests delete what they check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OpenCvSharp;
using Xunit;

namespace AnalyzePhantom.Tests
{
    public class UiTests
    {
        // 200x100 image; the box is wider (scale 1, bars left/right) or narrower (scale 2, bars top/bottom) than it
        [Theory]
        [InlineData(800, 100, 300, 0, 1)]
        [InlineData(400, 400, 0, 100, 2)]
        public void TranslatePositionMapsZoomedBoxToImagePixels(int boxW, int boxH, int left, int top, int scale)
        {
            using (var box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Size = new System.Drawing.Size(boxW, boxH) })
            using (var image = new Bitmap(200, 100))
            {
                box.Image = image;
                var ui = new UiManager();
                // In Zoom mode the 200x100 image is scaled by the smaller box-to-image ratio and
                // centred. For 800x100 that is min(4,1)=1, leaving a 300-pixel bar on each side;
                // for 400x400 it is min(2,4)=2, giving a 400x200 picture with 100-pixel bars top
                // and bottom. In both cases the box centre must map to the image centre (100,50).
                Assert.Equal(new System.Drawing.Point(100, 50), ui.translate_Position(box, new System.Drawing.Point(boxW / 2, boxH / 2)));
                Assert.Equal(new System.Drawing.Point(0, 0), ui.translate_Position(box, new System.Drawing.Point(left, top)));
                // The far corner is left/top plus the scaled image size, and it is expected to map
                // to (200,100), one past the last pixel.
                Assert.Equal(new System.Drawing.Point(200, 100),
                    ui.translate_Position(box, new System.Drawing.Point(left + 200 * scale, top + 100 * scale)));
            }
        }

        [Fact]
        public void Form3StartHandsOnSelectionWithDicomAsPngAndCancelDoesNot()
        {
            var p = new List<string> { "/nowhere/phantom.dcm", "phantom.dcm", ".dcm" };
            var ep = new List<List<string>> { new List<string> { "/nowhere/s1.png", "s1.png", ".png" } };
            int raised = 0, select = -1;
            List<string> result = null;
            List<List<string>> multi = null;
            using (var picture = new Bitmap(60, 40))
            {
                // Type 1 with a .dcm selection: start is expected to save Picture as a new PNG,
                // pass that path in result[0] and keep the original file name in result[1].
                var start = new Form3 { P = p, eP = ep, Type = 1, Picture = picture };
                start.Show();
                start.sendSelectionForm3 += (s, r, m) => { raised++; select = s; result = r; multi = m; };
                Click(start, "button_start");

                Assert.Equal(1, raised);
                Assert.Equal(1, select);
                // The multi-selection list must arrive as the same instance, not a copy.
                Assert.Same(ep, multi);
                Assert.Equal("phantom.dcm", result[1]);
                Assert.Equal(".png", Path.GetExtension(result[0]));
                using (var read = new Mat(result[0], ImreadModes.AnyColor))
                {
                    Assert.Equal(new OpenCvSharp.Size(60, 40), read.Size());
                }
                // Deleting the written PNG keeps repeated runs from leaving files behind.
                File.Delete(result[0]);

                var cancel = new Form3 { P = p, Type = 0, Picture = picture };
                cancel.Show();
                cancel.sendSelectionForm3 += (s, r, m) => raised++;
                // Cancel must dispose the form without raising the event, so the counter stays at
                // 1 from the first form.
                Click(cancel, "button_cancel");
                Assert.Equal(1, raised);
                Assert.True(cancel.IsDisposed);
            }
        }

        private static void Click(Form3 form, string button)
        {
            // The buttons are private instance fields, so they are fetched by name; a renamed
            // field makes GetField return null and this line throw.
            var b = (Button)typeof(Form3).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            b.PerformClick();
        }

        [Fact]
        public void CreateTrainingDataWritesOneCropPerMatchedBall()
        {
            var pp = new PreProcessing();
            string dir = pp.directory_create(Path.Combine(Path.GetTempPath(), "ui_training_" + Guid.NewGuid().ToString("N")));
            var matrix = new Ellipse[23, 38];
            matrix[2, 5] = new Ellipse(20, 30, 10, 8);
            matrix[10, 20] = new Ellipse(60, 50, 12, 14);
            using (var img = new Mat(80, 100, MatType.CV_8UC1, Scalar.All(0)))
            {
                // 볼 영역만 흰색: 잘린 영상이 볼 위치에서 왔는지 확인
                foreach (var e in new[] { matrix[2, 5], matrix[10, 20] })
                    img.Rectangle(new Rect(e.x - e.w / 2, e.y - e.h / 2, e.w, e.h), Scalar.All(255), -1);
                // Cells left null in the 23x38 matrix are expected to be skipped, so only two
                // crops result.
                pp.Create_training_data(dir, matrix, img);
            }
            try
            {
                // Files are named row_col.png; string sorting puts "10_20.png" before "2_5.png"
                // because '1' sorts before '2'.
                Assert.Equal(new[] { "10_20.png", "2_5.png" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n).ToArray());
                foreach (var (name, w, h) in new[] { ("2_5.png", 10, 8), ("10_20.png", 12, 14) })
                {
                    using (var crop = new Mat(Path.Combine(dir, name), ImreadModes.Grayscale))
                    {
                        Assert.Equal(new OpenCvSharp.Size(w, h), crop.Size());
                        // A crop that lies fully inside its white rectangle has every pixel
                        // non-zero. For example, cell (2,5) at centre (20,30) spans x 15 to 24 and
                        // y 26 to 33, giving 10*8 = 80 non-zero pixels.
                        Assert.Equal(w * h, Cv2.CountNonZero(crop));
                    }
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
