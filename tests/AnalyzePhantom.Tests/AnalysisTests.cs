/*
 * Integration tests that drive Form1 as Form3's start button does, calling analyzePreprocessing by
 * name through FormDriver.Call with images from PhantomImage.Draw. They then check Form1's list
 * boxes, picture boxes, MTF labels and matched ball matrix.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenCvSharp;
using Xunit;
using static AnalyzePhantom.Tests.FormDriver;

namespace AnalyzePhantom.Tests
{
    public class AnalysisTests
    {
        // Form3의 "분석 시작"이 넘기는 것과 같이 단일 영상을 분석한 Form1
        public static Form1 Analysed(out Point[,] centres)
        {
            // Passes Type 0 with a null multi-slice list, the same arguments Form3 raises for a
            // single image. centres receives the ball positions that Draw reports, for later
            // comparison.
            List<string> selection = PhantomImage.SaveAsSelection(PhantomImage.Draw(true, null, out centres), "phantom");
            Form1 form = new Form1();
            form.Show();
            Call(form, "analyzePreprocessing", 0, selection, null);
            return form;
        }

        private static string[] Items(Form1 form, string listBox)
        {
            // Turns each list box entry into text so whole lists can be compared with
            // Assert.Equal.
            return Get<ListBox>(form, listBox).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        [Fact]
        public void SingleImageAnalysisFillsFocalListsPicturesAndMtfTable()
        {
            // Deleting any earlier debug image first lets the File.Exists check below show that
            // this run did not write one.
            File.Delete(Form1.path + "_dbg_horizontal.png");
            using (Form1 form = Analysed(out Point[,] centres))
            {
                Assert.False(File.Exists(Form1.path + "_dbg_horizontal.png")); // 디버그 영상은 DEBUGMODE에서만
                Assert.Equal(new[] { "phantom.png" }, Items(form, "panel_focal_original_listBox"));
                Assert.Equal(new[] { "result_phantom.png" }, Items(form, "panel_focal_result_listBox"));
                // Checks that one drawn ball, at row 13 and column 33, lands exactly on the
                // position Draw reported.
                Assert.Equal(centres[13, 33], form.matrixForAuto[13, 33].c);
                foreach (string box in new[] { "focal_layer_pictureBox1", "focal_layer_pictureBox2", "pictureBox_mtf1",
                    "pictureBox_centralray1", "pictureBox_centralray2", "pictureBox_imagegain1", "info_pictureBox1", "info_pictureBox2" })
                    Assert.NotNull(Get<PictureBox>(form, box).Image);
                foreach (string ball in new[] { "incisor", "premolar", "molar", "tmj" })
                    foreach (string mtf in new[] { "50l", "20l", "10l" })
                        Assert.True(double.Parse(Get<Label>(form, ball + mtf).Text) > 0, ball + mtf);
            }
        }

        [Fact]
        public void MultiSliceAnalysisListsEachSliceWithItsOwnBlueprint()
        {
            var slices = new List<List<string>> {
                PhantomImage.SaveAsSelection(PhantomImage.Draw(true, null, out _, 4), "slice1"), PhantomImage.SaveAsSelection(PhantomImage.Draw(true, null, out _, 18), "slice2") };
            using (Form1 form = new Form1())
            {
                form.Show();
                Call(form, "analyzePreprocessing", 1, PhantomImage.SaveAsSelection(PhantomImage.Draw(true, null, out _), "phantomAuto"), slices);

                // The two slices are listed first, in the order given, followed by the auto image.
                Assert.Equal(new[] { "slice1.png", "slice2.png", "phantomAuto.png" }, Items(form, "panel_focal_original_listBox"));
                for (int i = 0; i < 2; i++)
                    Assert.Same(form.smForAuto.cvm_slice[i].complexBluePrint, form.analyzeResult[i]);
                // A non-zero L1 distance shows that the two slices received different drawings
                // rather than one shared blueprint.
                Assert.NotEqual(0, Cv2.Norm(form.analyzeResult[0], form.analyzeResult[1], NormTypes.L1));
            }
        }
    }
}
