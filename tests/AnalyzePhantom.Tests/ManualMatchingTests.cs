using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OpenCvSharp;
using Xunit;
using static AnalyzePhantom.Tests.FormDriver;

namespace AnalyzePhantom.Tests
{
    public class ManualMatchingTests
    {
        private static void ClickBall(PictureBox box, Point p, MouseButtons button = MouseButtons.Left)
        {
            Mouse(box, "OnMouseDown", At(box, p.X, p.Y), button);
        }

        [Fact]
        public void SingleModePairingSavedAndEndedIsReanalysedAtItsNewPlace()
        {
            using (Form1 form = AnalysisTests.Analysed(out Point[,] centres))
            {
                Click(form, "btn_menu5");
                Click(form, "confirm_btn1");
                Answer(DialogResult.Yes);
                Click(form, "change_matching_button");
                Form4 f4 = Application.OpenForms.OfType<Form4>().Single();
                PictureBox original = Get<PictureBox>(f4, "pictureBox1"), blueprint = Get<PictureBox>(f4, "pictureBox2");
                Ellipse ball = form.matrixForAuto[11, 18];

                // 한쪽만 고르고 저장하면 안내만 하고 바꾸지 않음
                ClickBall(original, centres[11, 18]);
                int answered = Answered;
                Answer(DialogResult.OK);
                Click(f4, "button_save");
                Assert.Equal(answered + 1, Answered);
                Assert.Same(ball, form.matrixForAuto[11, 18]);

                ClickBall(blueprint, f4.mm.Matrix[12, 20].MyPosition);
                Click(f4, "button_save");
                Click(f4, "button_end");

                Assert.True(f4.IsDisposed);
                Assert.Null(form.matrixForAuto[11, 18]);
                Assert.Same(ball, form.matrixForAuto[12, 20]);
                Assert.Same(ball, form.smForAuto.eMatrix[12, 20]);
                Assert.Equal(new[] { "phantom.png" }, Get<ListBox>(form, "panel_focal_original_listBox").Items.Cast<object>().Select(o => o.ToString()));
            }
        }

        [Fact]
        public void StartFindsAndShowsTheBallsOfItsImage()
        {
            using (Form4 f4 = new Form4 { P = PhantomImage.SaveAsSelection(PhantomImage.Draw(false, null, out Point[,] centres), "phantomLeft") })
            {
                f4.Show();
                f4.start();

                Assert.Equal(centres[13, 33], f4.smResult.eMatrix[13, 33].c);
                Assert.NotNull(Get<PictureBox>(f4, "pictureBox1").Image);
                Assert.NotNull(Get<PictureBox>(f4, "pictureBox2").Image);
            }
        }
    }
}
