namespace TorbeVio.Dialogs
{
    partial class AboutDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.b_OK = new System.Windows.Forms.Button();
            this.p_Image = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.l_Version = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.l_Copyright = new System.Windows.Forms.Label();
            this.l_AppTitle = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // b_OK
            // 
            this.b_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.b_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.b_OK.Location = new System.Drawing.Point(338, 93);
            this.b_OK.Name = "b_OK";
            this.b_OK.Size = new System.Drawing.Size(75, 25);
            this.b_OK.TabIndex = 0;
            this.b_OK.Text = "&OK";
            this.b_OK.UseVisualStyleBackColor = true;
            // 
            // p_Image
            // 
            this.p_Image.BackgroundImage = TorbeVio.Properties.Resources.hslogo;
            this.p_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.p_Image.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_Image.Location = new System.Drawing.Point(13, 14);
            this.p_Image.Name = "p_Image";
            this.p_Image.Size = new System.Drawing.Size(100, 100);
            this.p_Image.TabIndex = 1;
            this.toolTip1.SetToolTip(this.p_Image, "Click here to visit the LantaVia Software website.\r\n( http://www.lantavia-software.e" +
                    "xample )");
            this.p_Image.MouseClick += new System.Windows.Forms.MouseEventHandler(this.p_Image_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(120, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Version:";
            // 
            // l_Version
            // 
            this.l_Version.AutoSize = true;
            this.l_Version.Location = new System.Drawing.Point(185, 39);
            this.l_Version.Name = "l_Version";
            this.l_Version.Size = new System.Drawing.Size(22, 14);
            this.l_Version.TabIndex = 3;
            this.l_Version.Text = "1.0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "Copyright:";
            // 
            // l_Copyright
            // 
            this.l_Copyright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.l_Copyright.Location = new System.Drawing.Point(185, 58);
            this.l_Copyright.Name = "l_Copyright";
            this.l_Copyright.Size = new System.Drawing.Size(228, 33);
            this.l_Copyright.TabIndex = 5;
            this.l_Copyright.Text = "© 2008 LantaVia Software. All rights reserved.";
            // 
            // l_AppTitle
            // 
            this.l_AppTitle.AutoSize = true;
            this.l_AppTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_AppTitle.Location = new System.Drawing.Point(120, 13);
            this.l_AppTitle.Name = "l_AppTitle";
            this.l_AppTitle.Size = new System.Drawing.Size(0, 14);
            this.l_AppTitle.TabIndex = 6;
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.b_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 131);
            this.ControlBox = false;
            this.Controls.Add(this.l_AppTitle);
            this.Controls.Add(this.l_Copyright);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.l_Version);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.p_Image);
            this.Controls.Add(this.b_OK);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AboutDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AboutDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button b_OK;
        private System.Windows.Forms.Panel p_Image;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label l_Version;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label l_Copyright;
        private System.Windows.Forms.Label l_AppTitle;
        private System.Windows.Forms.ToolTip toolTip1;


    }
}
