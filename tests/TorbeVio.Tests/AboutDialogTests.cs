using System.Linq;
using System.Windows.Forms;
using TorbeVio.Dialogs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorbeVio.Tests
{
    public class AboutDialogTests
    {
        [Fact]
        public void ShowsTitleVersionCopyrightAndLogo()
        {
            using (AboutDialog dialog = new AboutDialog("Some App"))
            {
                dialog.Version = "2.5";
                dialog.Copyright = "(c) Someone";

                string[] labels = dialog.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                Assert.Equal("About Some App", dialog.Text);
                Assert.Contains("Some App", labels);
                Assert.Contains("2.5", labels);
                Assert.Contains("(c) Someone", labels);
                Assert.NotNull(dialog.PanelImage);
            }
        }
    }
}
