/*
 * A TreeView that lists drives as root nodes and loads folders lazily. Each drive gets its
 * immediate subfolders at once. Just before a node expands, each of its children that has no nodes
 * yet is filled with its own subfolders, so expand glyphs show one level ahead. Every node's Tag
 * holds its full path, which PopulateChildren reads to load folders and the click handler passes
 * to NodeClicked subscribers. Image indices point into the designer's icon list: 0–4 are drive
 * kinds, and 5 and 6 are closed and open folders.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TorbeVio.Controls
{
    public partial class DirectoryTreeView : TreeView
    {
        public delegate void NewNodeClickedHandler(string path);
        private event NewNodeClickedHandler nodeClicked;
        public event NewNodeClickedHandler NodeClicked
        {
            add { nodeClicked += value; }
            remove { nodeClicked -= value; }
        }

        public DirectoryTreeView()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Appends to Nodes without clearing them, so a second call adds every drive again.
        /// </summary>
        public void Populate()
        {
            TreeNode node;
            string driveName;
            string s;

            foreach (DriveInfo info in DriveInfo.GetDrives())
            {
                node = new TreeNode();

                driveName = info.RootDirectory.FullName;
                // Keeps everything up to and including the first backslash, e.g. "C:\" stays
                // "C:\".
                driveName = driveName.Substring(0, driveName.IndexOf("\\") + 1);
                
                node.Tag = driveName;
                // VolumeLabel throws for a drive that is not ready, such as an empty optical
                // drive; the node then shows only its path.
                try
                {
                    s = info.VolumeLabel;
                    if (s == string.Empty) { s = "Local Disk"; }
                    // Example: label "Data" on "D:\" gives "Data (D:)".
                    node.Text = s + " (" + driveName.Replace("\\","") + ")";
                }
                catch (Exception ex)
                {
                    node.Text = driveName;
                    System.Console.WriteLine(ex);
                }

                // Drive types not listed here leave the node's indices unset, so the tree's own
                // ImageIndex of 0 applies.
                switch (info.DriveType)
                {
                    case DriveType.Fixed:
                        node.SelectedImageIndex = 0;
                        node.ImageIndex = 0;
                        break;
                    case DriveType.CDRom:
                        node.SelectedImageIndex = 1;
                        node.ImageIndex = 1;
                        break;
                    case DriveType.Removable:
                        node.SelectedImageIndex = 2;
                        node.ImageIndex = 2;
                        break;
                    case DriveType.Network:
                        node.SelectedImageIndex = 3;
                        node.ImageIndex = 3;
                        break;
                    case DriveType.Unknown:
                        node.SelectedImageIndex = 4;
                        node.ImageIndex = 4;
                        break;
                }

                Nodes.Add(node);
                // Loads the first folder level now so the drive node shows an expand glyph.
                Populate(info.RootDirectory.FullName, node);
            }
        }

        /// <summary>
        /// Adds one node per subfolder of path under root. If the folder cannot be read, the
        /// exception is written to the console and root is left without children.
        /// </summary>
        public void Populate(string path, TreeNode root)
        {
            try
            {
                TreeNode node;
                foreach (string s in Directory.GetDirectories(path))
                {
                    node = new TreeNode();
                    // Shows only the last path segment, e.g. "C:\Windows" becomes "Windows".
                    node.Text = s.Substring(s.LastIndexOf("\\") + 1);
                    node.ImageIndex = 5;
                    node.SelectedImageIndex = 6;
                    root.Nodes.Add(node);
                    node.Tag = s;
                }
            }
            catch (Exception ex)
            {
                Console.Write(ex);
            }
        }

        private void PopulateChildren(TreeNode parent)
        {
            foreach (TreeNode n in parent.Nodes)
            {
                // Only childless nodes are loaded, so expanding again does not add duplicates;
                // folders with no subfolders are read again on each expand.
                if (n.Nodes.Count == 0)
                {
                    Populate(n.Tag.ToString(),n);
                }
            }
        }

        private void DirectoryTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // fire event
            if (nodeClicked != null)
            {
                // Hands out the node's full path, e.g. "C:\" for a drive.
                nodeClicked(e.Node.Tag.ToString());
            }
        }

        private void DirectoryTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            PopulateChildren(e.Node);
        }

        private void DirectoryTreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
        }
    }
}
