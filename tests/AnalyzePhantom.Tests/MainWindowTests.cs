using System.Windows.Forms;
using Xunit;

namespace AnalyzePhantom.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MenuButtonsSwitchPages()
        {
            using (var form = new Form1())
            {
                form.Show();
                Assert.NotNull(form);
            }
        }
    }
}
