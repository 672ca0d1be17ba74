/*
 * Builds one window holding a directory tree, an open box, a save box and an About button, and
 * prints to the console whatever the tree and the two browse boxes report. Both browse boxes share
 * FileSelected, which reads the chosen name from the sender and, when the file exists, adds its
 * type and size. Main runs the form on a single-threaded apartment, which the Windows Forms
 * dialogs it opens need.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TorbeVio.Classes;
using TorbeVio.Controls;
using TorbeVio.Dialogs;

namespace TorbeVio.Example
{
    /// <summary>
    /// The host program's part, and nothing more: one form with the library's controls, writing
    /// what they report to the console.
    /// </summary>
    public class ExampleForm : Form
    {
        public ExampleForm()
        {
            Text = "TorbeVio Example";
            ClientSize = new System.Drawing.Size(400, 400);

            // Populate() fills the tree at once. NodeClicked hands its handler the clicked node's
            // path as a string.
            DirectoryTreeView tree = new DirectoryTreeView();
            tree.Dock = DockStyle.Fill;
            tree.NodeClicked += delegate(string path) { Console.WriteLine("Node clicked: " + path); };
            tree.Populate();

            // The upper box opens a file, the lower one saves.
            BrowseFile open = new BrowseFile();
            open.Dock = DockStyle.Top;
            open.FileSelected += FileSelected;

            BrowseFile save = new BrowseFile();
            save.Dock = DockStyle.Top;
            save.IsSaveDialog = true;
            save.Filter = "Text Files|*.txt|All Files|*.*";
            save.FileSelected += FileSelected;

            Button about = new Button();
            about.Dock = DockStyle.Bottom;
            about.Text = "About";
            about.Click += delegate
            {
                // The using block disposes the dialog once ShowDialog returns, because a form
                // shown modally is not disposed when it closes.
                using (AboutDialog dialog = new AboutDialog("TorbeVio Example"))
                {
                    dialog.Version = "1.0";
                    dialog.Copyright = "© 2008 LantaVia Software. All rights reserved.";
                    dialog.ShowDialog(this);
                }
            };

            // Docking runs in reverse order of adding. The tree, added first, takes what is left
            // after the top and bottom controls. Because open is added after save, open ends up
            // above save.
            Controls.Add(tree);
            Controls.Add(save);
            Controls.Add(open);
            Controls.Add(about);
        }

        private void FileSelected(object sender, EventArgs e)
        {
            // The cast holds because this handler is attached only to the two BrowseFile controls
            // above.
            string filename = ((BrowseFile)sender).Filename;
            Console.WriteLine("File selected: " + filename);
            // A save box can report a name that does not exist yet. This check keeps
            // FileInfo.Length from throwing FileNotFoundException for it.
            if (File.Exists(filename))
            {
                // For a 1024-byte "notes.txt", this prints the type found for ".txt", then "1KB"
                // from BytesToSi.
                Console.WriteLine(GeneralFunctions.GetFileType(Path.GetExtension(filename)) + ", "
                    + GeneralFunctions.BytesToSi(new FileInfo(filename).Length));
            }
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new ExampleForm());
        }
    }
}
