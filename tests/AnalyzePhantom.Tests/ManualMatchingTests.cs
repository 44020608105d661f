/*
 * Drives the manual matching window Form4 with simulated clicks on its original image and its
 * blueprint. It checks that incomplete selections only raise a message, that saved pairings move a
 * ball between grid positions, and that row, multi, delete and free-line actions leave the
 * expected balls. Original positions come from the centres PhantomImage.Draw reports and blueprint
 * positions from f4.mm.Matrix. ClickBall turns either into a mouse-down at the matching point of a
 * Zoom PictureBox.
 */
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
        /// <summary>
        /// p is in image pixels; At converts it to client coordinates.
        /// </summary>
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
                // Registered before the click, which shows a yes/no box before Form4 opens.
                Answer(DialogResult.Yes);
                Click(form, "change_matching_button");
                Form4 f4 = Application.OpenForms.OfType<Form4>().Single();
                PictureBox original = Get<PictureBox>(f4, "pictureBox1"), blueprint = Get<PictureBox>(f4, "pictureBox2");
                // Later Assert.Same checks compare against this reference, so a move must keep the
                // same Ellipse object.
                Ellipse ball = form.matrixForAuto[11, 18];

                // 한쪽만 고르고 저장하면 안내만 하고 바꾸지 않음
                ClickBall(original, centres[11, 18]);
                // Answered is static, so the count is taken relative to its value here.
                int answered = Answered;
                Answer(DialogResult.OK);
                Click(f4, "button_save");
                Assert.Equal(answered + 1, Answered);
                Assert.Same(ball, form.matrixForAuto[11, 18]);

                // Blueprint positions come from the blueprint matrix, not from the drawn centres.
                ClickBall(blueprint, f4.mm.Matrix[12, 20].MyPosition);
                Click(f4, "button_save");
                // Taken before button_end, so its disposal shows that the reanalysis redrew the
                // image gain picture.
                System.Drawing.Image gain = Get<PictureBox>(form, "pictureBox_imagegain1").Image;
                Click(f4, "button_end");
                Assert.True(Disposed(gain)); // 다시 분석하며 바뀐 그림은 해제

                Assert.True(f4.IsDisposed);
                // After ending, the ball has left [11, 18] and sits at [12, 20] in both
                // matrixForAuto and smForAuto.eMatrix, and the reanalysis adds no second entry to
                // the original list.
                Assert.Null(form.matrixForAuto[11, 18]);
                Assert.Same(ball, form.matrixForAuto[12, 20]);
                Assert.Same(ball, form.smForAuto.eMatrix[12, 20]);
                Assert.Equal(new[] { "phantom.png" }, Get<ListBox>(form, "panel_focal_original_listBox").Items.Cast<object>().Select(o => o.ToString()));
            }
        }

        [Fact]
        public void ListAndLineModesKeepTheBallsThatWerePicked()
        {
            // Form4 is used alone here: P is the saved selection of a drawn phantom, and start()
            // runs detection after Show.
            using (Form4 f4 = new Form4 { P = PhantomImage.SaveAsSelection(PhantomImage.Draw(true, null, out Point[,] centres), "phantomLines") })
            {
                f4.Show();
                f4.start();
                PictureBox original = Get<PictureBox>(f4, "pictureBox1"), blueprint = Get<PictureBox>(f4, "pictureBox2");
                // The array is read live, so later assertions see the edits made by save and
                // delete.
                Ellipse[,] matrix = f4.smResult.eMatrix;
                Ellipse ball = matrix[11, 18];

                // 행 모드: 원본볼 없이, 또는 원본볼만 고르고 저장하면 안내만 하고 매칭은 그대로
                Get<RadioButton>(f4, "radioButton_rowCircle").Checked = true;
                int answered = Answered;
                Answer(DialogResult.OK);
                Click(f4, "button_save");
                ClickBall(original, centres[11, 18]);
                Answer(DialogResult.OK);
                Click(f4, "button_save");
                // Both saves, first with no ball and then with only an original ball, raised one
                // message each and left the matching unchanged.
                Assert.Equal(answered + 2, Answered);
                Assert.Same(ball, matrix[11, 18]);

                // 임의 다중 모드: 고르지 않은 도면볼을 오른쪽 클릭해도 고른 볼은 그대로
                Get<RadioButton>(f4, "radioButton_multiCircle").Checked = true;
                var picked = new[] { f4.mm.Matrix[12, 20], f4.mm.Matrix[12, 21] };
                foreach (var c in picked) ClickBall(blueprint, c.MyPosition);
                ClickBall(blueprint, f4.mm.Matrix[14, 25].MyPosition, MouseButtons.Right);
                // Assert.Equal compares in order, so the picked list keeps click order and the
                // right-clicked unpicked ball is not added.
                Assert.Equal(picked, Get<List<CirclePosition>>(f4, "current_blueprint_balls"));

                // 원본볼 하나를 도면볼 둘에 저장한 뒤 그 원본볼의 매칭을 지우면 두 자리 모두 빔
                ClickBall(original, centres[11, 18]);
                Answer(DialogResult.OK);
                Click(f4, "button_save");
                // One original ball saved against two blueprint balls fills both positions with
                // the same object.
                Assert.True(matrix[12, 20] == ball && matrix[12, 21] == ball);
                System.Drawing.Image shown = original.Image;
                // Clicking the matched original ball again selects it and redraws the picture,
                // which disposes the previous image.
                ClickBall(original, centres[11, 18]);
                Assert.True(Disposed(shown));
                Click(f4, "button_delete");
                Assert.True(matrix[12, 20] == null && matrix[12, 21] == null);

                // 자유선: 끝점을 옮기면 새 끝점 사이의 볼 모두
                Get<RadioButton>(f4, "radioButton_freeline").Checked = true;
                // The first drag draws a line from column 2 to column 6 of row 5; the second
                // starts on that end point and drags it to column 9.
                Mouse(original, "OnMouseDown", At(original, centres[5, 2].X, centres[5, 2].Y));
                Mouse(original, "OnMouseMove", At(original, centres[5, 6].X, centres[5, 6].Y));
                Mouse(original, "OnMouseUp", At(original, centres[5, 6].X, centres[5, 6].Y));
                Mouse(original, "OnMouseDown", At(original, centres[5, 6].X, centres[5, 6].Y));
                Mouse(original, "OnMouseMove", At(original, centres[5, 9].X, centres[5, 9].Y));
                Mouse(original, "OnMouseUp", At(original, centres[5, 9].X, centres[5, 9].Y));
                // Range(2, 8) covers columns 2 to 9; both sides are sorted by x because the order
                // inside the line is not checked.
                Assert.Equal(Enumerable.Range(2, 8).Select(j => matrix[5, j]).OrderBy(e => e.x),
                    Get<List<List<Ellipse>>>(f4, "line_balls").Single().OrderBy(e => e.x));
            }
        }

        [Fact]
        public void StartFindsAndShowsTheBallsOfItsImage()
        {
            using (Form4 f4 = new Form4 { P = PhantomImage.SaveAsSelection(PhantomImage.Draw(false, null, out Point[,] centres), "phantomLeft") })
            {
                f4.Show();
                f4.start();

                // Detection must give ball [13, 33] exactly the centre it was drawn at.
                Assert.Equal(centres[13, 33], f4.smResult.eMatrix[13, 33].c);
                Assert.NotNull(Get<PictureBox>(f4, "pictureBox1").Image);
                Assert.NotNull(Get<PictureBox>(f4, "pictureBox2").Image);
            }
        }
    }
}
