namespace TorbeVio.Controls
{
    partial class BrowseFile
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
            this.b_Browse = new System.Windows.Forms.Button();
            this.tb_FileName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // b_Browse
            // 
            this.b_Browse.Dock = System.Windows.Forms.DockStyle.Right;
            this.b_Browse.Location = new System.Drawing.Point(260, 0);
            this.b_Browse.Name = "b_Browse";
            this.b_Browse.Size = new System.Drawing.Size(26, 20);
            this.b_Browse.TabIndex = 0;
            this.b_Browse.Text = "...";
            this.b_Browse.UseVisualStyleBackColor = true;
            this.b_Browse.Click += new System.EventHandler(this.b_Browse_Click);
            // 
            // tb_FileName
            // 
            this.tb_FileName.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tb_FileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_FileName.Location = new System.Drawing.Point(0, 0);
            this.tb_FileName.Name = "tb_FileName";
            this.tb_FileName.ReadOnly = true;
            this.tb_FileName.Size = new System.Drawing.Size(260, 20);
            this.tb_FileName.TabIndex = 1;
            // 
            // BrowseFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tb_FileName);
            this.Controls.Add(this.b_Browse);
            this.Name = "BrowseFile";
            this.Size = new System.Drawing.Size(286, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button b_Browse;
        private System.Windows.Forms.TextBox tb_FileName;
        private bool isSaveDialog;
        private string filter = "All Files|*.*";

        public bool IsSaveDialog
        {
            get { return isSaveDialog; }
            set { isSaveDialog = value; }
        }

        public string Filename
        {
            get { return tb_FileName.Text; }
            set { tb_FileName.Text = value; }
        }

        public bool ReadOnly
        {
            get { return tb_FileName.ReadOnly; }
            set { tb_FileName.ReadOnly = value; }
        }

        public System.Drawing.Color InputBackground
        {
            get { return tb_FileName.BackColor; }
            set { tb_FileName.BackColor = value; }
        }

        public System.Drawing.Color InputForeground
        {
            get { return tb_FileName.ForeColor; }
            set { tb_FileName.ForeColor = value; }
        }

        public System.Drawing.Color ButtonBackground
        {
            get { return b_Browse.BackColor; }
            set { b_Browse.BackColor = value; }
        }

        public System.Drawing.Color ButtonForeground
        {
            get { return b_Browse.ForeColor; }
            set { b_Browse.ForeColor = value; }
        }

        public string Filter
        {
            get{ return filter; }
            set{ filter = value; }
        }
    }
}
