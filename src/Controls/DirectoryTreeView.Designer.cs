namespace TorbeVio.Controls
{
    partial class DirectoryTreeView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectoryTreeView));
            this.ilIcons = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // ilIcons
            // 
            this.ilIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIcons.ImageStream")));
            this.ilIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIcons.Images.SetKeyName(0, "disk-drive-16.png");
            this.ilIcons.Images.SetKeyName(1, "cd-drive-16.png");
            this.ilIcons.Images.SetKeyName(2, "floppy-drive-16.png");
            this.ilIcons.Images.SetKeyName(3, "network-drive-16.png");
            this.ilIcons.Images.SetKeyName(4, "unknown-drive-16.png");
            this.ilIcons.Images.SetKeyName(5, "folder-closed-16.png");
            this.ilIcons.Images.SetKeyName(6, "folder-open-16.png");
            // 
            // DirectoryTreeView
            // 
            this.HideSelection = false;
            this.ImageIndex = 0;
            this.ImageList = this.ilIcons;
            this.LineColor = System.Drawing.Color.Black;
            this.SelectedImageIndex = 0;
            this.Size = new System.Drawing.Size(150, 300);
            this.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.DirectoryTreeView_BeforeExpand);
            this.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DirectoryTreeView_NodeMouseClick);
            this.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.DirectoryTreeView_BeforeSelect);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList ilIcons;

    }
}
