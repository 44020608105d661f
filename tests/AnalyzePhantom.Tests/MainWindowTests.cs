/*
 * Checks that each side menu button of Form1 shows its page, that the page is not covered by a
 * sibling, and that the selection marker panel moves to the button's Top; the run ends back on the
 * home page.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AnalyzePhantom.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Like FormDriver.Get, but fixed to Form1's non-public instance fields.
        /// </summary>
        private static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void MenuButtonsSwitchPages()
        {
            // Each row pairs a button field with the page field it should show; btnHome comes
            // last, so the loop returns to home.
            string[,] pages =
            {
                { "btn_menu1", "focal_layer_splitContainer1" },
                { "btn_menu2", "mtf_splitContainer1" },
                { "btn_menu3", "central_ray_splitContainer1" },
                { "btn_menu4", "image_gain_splitContainer1" },
                { "btn_menu5", "info_splitContainer1" },
                { "btnHome", "panel_home" },
            };
            using (var form = new Form1())
            {
                form.Show();
                // Lets queued layout and visibility messages run before Visible is read.
                Application.DoEvents();
                Assert.True(Field<Control>(form, "panel_home").Visible);
                Assert.False(Field<Control>(form, "panel_info").Visible);

                var marker = Field<Panel>(form, "curSelected");
                for (int i = 0; i < pages.GetLength(0); i++)
                {
                    var button = Field<Button>(form, pages[i, 0]);
                    button.PerformClick();
                    Application.DoEvents();
                    var page = Field<Control>(form, pages[i, 1]);
                    Assert.True(page.Visible, pages[i, 0]);
                    // 보이는 페이지가 맨 앞에 있어야 함 (다른 페이지에 가려지지 않음)
                    Assert.Equal(page.Name, page.Parent.GetChildAtPoint(new System.Drawing.Point(page.Width / 2, page.Height / 2), GetChildAtPointSkip.Invisible).Name);
                    Assert.Equal(button.Top, marker.Top);
                }
                // panel_info stays hidden even after btn_menu5 has shown info_splitContainer1.
                Assert.False(Field<Control>(form, "panel_info").Visible);
            }
        }
    }
}
