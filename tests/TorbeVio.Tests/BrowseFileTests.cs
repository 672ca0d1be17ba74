/*
 * Drives BrowseFile through the real file dialog it opens. Each test presses the control's button
 * while a timer, ticking during the modal dialog, fills in a name and presses a dialog button. The
 * tests then check Filename and how many times FileSelected fired, as counted in selected. Each
 * test gets a fresh instance with its own form and temp file, which Dispose removes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorbeVio.Controls;
using Xunit;

namespace TorbeVio.Tests
{
    public class BrowseFileTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file, so the open test picks a file that really exists.
        /// </summary>
        private readonly string temp = Path.GetTempFileName();
        private readonly Form form = new Form();
        private readonly BrowseFile browse = new BrowseFile();
        private int selected;

        public BrowseFileTests()
        {
            form.Controls.Add(browse);
            browse.FileSelected += delegate { selected++; };
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(temp);
        }

        /// <summary>
        /// Presses "...", then, once Mono's file dialog is open, types fileName into its
        /// "File name:" box and presses the button named button.
        /// </summary>
        private void Browse(string fileName, string button)
        {
            // A Windows Forms Timer ticks on the UI thread, so it keeps firing inside the modal
            // loop started below. Ticks that come before the dialog appears return without
            // stopping the timer.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // The test form was shown modelessly, so the first open form reporting Modal is
                // taken as the file dialog.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                Control[] controls = dialog.Controls.Cast<Control>().ToArray();
                // The name box is found by position: the ComboBox whose Top is within 10 pixels of
                // the label's. A label at 300 and a box at 303 match.
                Control label = controls.First(c => c.Text == "File name:");
                controls.OfType<ComboBox>().First(c => Math.Abs(c.Top - label.Top) < 10).Text = fileName;
                controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
            // The timer's work happens while this call sits in the modal dialog, so the timer is
            // disposed only once it returns.
            browse.Controls.OfType<Button>().Single().PerformClick();
            timer.Dispose();
        }

        [Fact]
        public void OpeningAnExistingFileSetsFilenameAndRaisesFileSelectedOnce()
        {
            Browse(temp, "Open");

            Assert.Equal(temp, browse.Filename);
            Assert.Equal(1, selected);
        }

        [Fact]
        public void CancellingLeavesFilenameAndRaisesNothing()
        {
            // The assertions below expect that setting Filename from code raises no FileSelected.
            browse.Filename = "before";

            Browse(temp, "Cancel");

            Assert.Equal("before", browse.Filename);
            Assert.Equal(0, selected);
        }

        [Fact]
        public void SaveDialogTakesTheNameOfANewFile()
        {
            // The target does not exist yet, which a save dialog accepts.
            string target = temp + ".new.txt";
            browse.IsSaveDialog = true;
            browse.Filter = "Text Files|*.txt|All Files|*.*";

            Browse(target, "Save");

            Assert.Equal(target, browse.Filename);
            Assert.Equal(1, selected);
        }
    }
}
