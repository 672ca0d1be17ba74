using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorbeVio.Dialogs
{
    public partial class AboutDialog : Form
    {
        public AboutDialog(string AppTitle)
        {
            InitializeComponent();
            // Example: title "Foo" gives the caption "About Foo".
            this.Text = "About " + AppTitle;
            l_AppTitle.Text = AppTitle;
        }

        public Image PanelImage
        {
            get { return p_Image.BackgroundImage; }
            set { p_Image.BackgroundImage = value; }
        }

        public string Version
        {
            get { return l_Version.Text; }
            set { l_Version.Text = value; }
        }

        public string Copyright
        {
            get { return l_Copyright.Text; }
            set { l_Copyright.Text = value; }
        }

        private void p_Image_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.lantavia-software.example");
        }
    }
}
