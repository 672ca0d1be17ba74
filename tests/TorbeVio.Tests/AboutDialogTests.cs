/*
 * Checks the About dialog two ways: its title, labels and logo carry what was set, and a click on
 * the logo panel launches the site address as a program. To observe that launch, the second test
 * puts a temporary directory at the front of PATH holding a symbolic link named like the address.
 * The link points at the program under stubs/browser, which writes to the file named by
 * BROWSER_LOG. PATH, BROWSER_LOG and the directory are restored or removed afterwards. Parallel
 * runs are turned off because these tests change process-wide environment variables and show
 * forms.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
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

                // Only labels placed directly on the dialog are gathered, since Controls does not
                // descend into child containers.
                string[] labels = dialog.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                Assert.Equal("About Some App", dialog.Text);
                Assert.Contains("Some App", labels);
                Assert.Contains("2.5", labels);
                Assert.Contains("(c) Someone", labels);
                // NotNull shows only that some image was set on the panel, not which one.
                Assert.NotNull(dialog.PanelImage);
            }
        }

        [Fact]
        public void ClickOnTheLogoStartsTheBrowserWithTheSite()
        {
            // Set up as examples/start does: the address is a program name on PATH, linked to the
            // browser stand-in, which writes to BROWSER_LOG.
            string links = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string log = Path.Combine(links, "browser.log");
            string browser = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/browser"));
            // The "http:" folder lets the link's path under links take the same "http:/..." shape
            // as the address.
            Directory.CreateDirectory(Path.Combine(links, "http:"));
            // Runs the external ln command, so the test needs a Unix-like system. WaitForExit
            // makes sure the link exists before the click.
            Process.Start("ln", "-s " + browser + " " + links + "/http:/www.lantavia-software.example").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The colon separator follows Unix PATH syntax. Putting the temporary directory first
            // makes it win over any other program of that name.
            Environment.SetEnvironmentVariable("PATH", links + ":" + path);
            Environment.SetEnvironmentVariable("BROWSER_LOG", log);
            try
            {
                using (AboutDialog dialog = new AboutDialog("Some App"))
                {
                    // OnMouseClick is protected, so reflection calls it on the dialog's single
                    // Panel to raise MouseClick without a real mouse.
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(dialog.Controls.OfType<Panel>().Single(), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 50, 50, 0) });
                }
                // The launched program runs apart from the test, so this polls up to 50 × 100 ms =
                // 5 seconds until the log exists and is non-empty.
                for (int i = 0; i < 50 && (!File.Exists(log) || new FileInfo(log).Length == 0); i++)
                {
                    Thread.Sleep(100);
                }
                // The log must hold exactly one line: the program's prefix, then the address it
                // was given, then a Unix newline.
                Assert.Equal("browser: http://www.lantavia-software.example\n", File.ReadAllText(log));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                // Passing null removes BROWSER_LOG from the environment, and the recursive delete
                // clears the link and the log.
                Environment.SetEnvironmentVariable("BROWSER_LOG", null);
                Directory.Delete(links, true);
            }
        }
    }
}
