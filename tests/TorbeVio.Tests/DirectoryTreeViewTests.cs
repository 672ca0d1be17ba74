/*
 * Tests DirectoryTreeView against a temporary tree with folders a, a/c and b, added under a
 * hand-made root node. The tests cover one level of subfolders with their paths in Tag and folder
 * images, loading the next level on expand, and NodeClicked carrying the clicked node's Tag. They
 * also cover the no-argument Populate, which lists drives. Each test gets a fresh instance, and
 * Dispose deletes the whole temporary tree.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TorbeVio.Controls;
using Xunit;

namespace TorbeVio.Tests
{
    public class DirectoryTreeViewTests : IDisposable
    {
        private readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly DirectoryTreeView tree = new DirectoryTreeView();
        private readonly TreeNode root = new TreeNode();

        public DirectoryTreeViewTests()
        {
            Directory.CreateDirectory(Path.Combine(temp, "a", "c"));
            Directory.CreateDirectory(Path.Combine(temp, "b"));
            tree.Nodes.Add(root);
        }

        public void Dispose()
        {
            tree.Dispose();
            Directory.Delete(temp, true);
        }

        [Fact]
        public void PopulateAddsEachSubfolderWithItsPathAndFolderImages()
        {
            tree.Populate(temp, root);

            // The image list holds seven images. Every folder node uses index 5, and index 6 when
            // selected.
            Assert.Equal(7, tree.ImageList.Images.Count);
            Assert.Equal(2, root.Nodes.Count);
            foreach (TreeNode node in root.Nodes)
            {
                Assert.Contains((string)node.Tag, Directory.GetDirectories(temp));
                Assert.Equal(5, node.ImageIndex);
                Assert.Equal(6, node.SelectedImageIndex);
                // Only one level is loaded here: a's child c appears only after expanding, as the
                // next test shows.
                Assert.Empty(node.Nodes);
            }

            // A folder that does not exist adds no children and does not throw.
            tree.Populate(Path.Combine(temp, "missing"), root.Nodes[0]);
            Assert.Empty(root.Nodes[0].Nodes);
        }

        [Fact]
        public void ExpandingLoadsTheChildrensSubfolders()
        {
            tree.Populate(temp, root);
            root.Expand();

            // Directory order is not fixed, so a is found by the end of its Tag rather than by its
            // position.
            TreeNode a = root.Nodes[0].Tag.ToString().EndsWith("a") ? root.Nodes[0] : root.Nodes[1];
            Assert.Equal(Path.Combine(temp, "a", "c"), (string)a.Nodes[0].Tag);
        }

        [Fact]
        public void ClickRaisesNodeClickedWithTheNodesTag()
        {
            tree.Populate(temp, root);
            string clicked = null;
            tree.NodeClicked += path => clicked = path;

            // OnNodeMouseClick is protected, so reflection raises the node click without a real
            // mouse, here on whichever folder sits at index 1.
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(root.Nodes[1], MouseButtons.Left, 1, 0, 0) });

            Assert.Equal(root.Nodes[1].Tag, clicked);
        }

        [Fact]
        public void PopulateAddsEachDriveWithItsFirstFolderLevel()
        {
            tree.Nodes.Clear();
            tree.Populate();

            DriveInfo[] drives = DriveInfo.GetDrives();
            Assert.Equal(drives.Length, tree.Nodes.Count);
            // Only the first drive's folder count is compared, which assumes that drive's root can
            // be listed.
            Assert.Equal(Directory.GetDirectories(drives[0].RootDirectory.FullName).Length, tree.Nodes[0].Nodes.Count);
        }
    }
}
