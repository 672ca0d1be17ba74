/*
 * A user control that pairs a read-only file-name box with a browse button. The button opens an
 * open or a save dialog, depending on IsSaveDialog, with Filter applied. On OK it writes the
 * chosen path into the box and then raises FileSelected. Cancelling changes nothing and raises no
 * event.
 */
using System;
using System.Windows.Forms;

namespace TorbeVio.Controls
{
    public partial class BrowseFile : UserControl
    {
        public delegate void FileSelectedHandler(object sender, EventArgs e);
        private event FileSelectedHandler fileSelected;
        /// <summary>
        /// Explicit accessors over the private fileSelected event, so only this control can raise
        /// it.
        /// </summary>
        public event FileSelectedHandler FileSelected
        {
            add { fileSelected += value; }
            remove { fileSelected -= value; }
        }

        public BrowseFile()
        {
            InitializeComponent();
        }

        private void b_Browse_Click(object sender, EventArgs e)
        {
            if (!isSaveDialog)
            {
                // The using block disposes the dialog once the choice has been read.
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    // Set filter options.
                    dialog.Filter = filter;

                    // Call the ShowDialog method to show the dialog box.
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // The path is stored before the event fires, so handlers that read
                        // Filename see the new value.
                        tb_FileName.Text = dialog.FileName;
                        if (fileSelected != null)
                        {
                            // Passes on the button's click EventArgs rather than new data;
                            // subscribers get the path from Filename.
                            fileSelected(this, e);
                        }
                    }
                }
            }
            else
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    // Set filter options.
                    dialog.Filter = filter;
                    // Call the ShowDialog method to show the dialog box.
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        tb_FileName.Text = dialog.FileName;
                        if (fileSelected != null)
                        {
                            fileSelected(this, e);
                        }
                    }
                }
            }
        }
    }
}
