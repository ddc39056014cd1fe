/*
 * Opens one document path. A path ending in "jpg", in any case, is loaded into the zoomed picture
 * box and shown in the label; any other path is only shown in the label, with scrolling turned on.
 */
using System;
using System.Windows.Forms;

namespace Geymsluskrá
{
    public partial class frmSkjal : Form
    {

        // Construct
        public frmSkjal()
        {
            InitializeComponent();
        }
        public frmSkjal(string strSkjal)
        {
            
            InitializeComponent();

                if (strSkjal.ToLower().EndsWith("jpg"))
                {
                    m_pibSkjal.ImageLocation = strSkjal;
                    this.label1.Text = strSkjal;
                }
                else
                {
                    this.label1.Text = strSkjal;
                    this.AutoScroll = true;
                }
            
        }
    }
}
