/*
 * Shows one image at a time from a list of images handed in by the caller, with first, previous,
 * next and last buttons beneath it. The list and the current position live in m_arr and m_iIndex.
 * Each button handler moves m_iIndex, loads that element into the picture box and rewrites the
 * position text. Every element is cast to Image, so any other object in the list throws
 * InvalidCastException when shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ClassLibrary;

namespace Geymsluskrá
{
    public class frmItemSkoda : System.Windows.Forms.Form
    {
        private PictureBox pictureBox1;
        private SplitContainer splitContainer1;
        private Button m_btnFærslaSíðasta;
        private Button m_btnFærslaFyrsta;
        private Button m_btnFærslaNæsta;
        private Button m_btnFærslaFyrri;
        private TextBox m_tboFærslaID;

        /// <summary>
        /// The constructor stores the caller's list itself rather than a copy, so later changes to
        /// that list show up on the next navigation.
        /// </summary>
        System.Collections.ArrayList m_arr = new System.Collections.ArrayList();
        int m_iIndex = 0;

        public frmItemSkoda()
        {
            InitializeComponent();
        }

        /// <summary>
        /// iIndex is zero-based and must lie inside arr; an empty list or an out-of-range index
        /// makes the ArrayList indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public frmItemSkoda(System.Collections.ArrayList arr, int iIndex)
        {
            InitializeComponent();
            m_arr = arr; // get the list containing the pictures
            pictureBox1.Image = (System.Drawing.Image)arr[iIndex]; // get the current picture
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage; // fit the image in the picturebox
            m_iIndex = iIndex; // the index of the current picture
            // The position is shown one-based, so index 2 in a list of 5 reads "3/5".
            m_tboFærslaID.Text = (m_iIndex + 1).ToString() + "/" + m_arr.Count;
        }

        private void m_btnFærslaFyrsta_Click(object sender, EventArgs e)
        {
            // Fyrsta færsla
            // Gefa fyrstu megindi So
            pictureBox1.Image = (System.Drawing.Image)m_arr[0];
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage; // fit the image in the picturebox
            m_iIndex = 0;
            m_tboFærslaID.Text = (m_iIndex + 1).ToString() + "/" + m_arr.Count;
        }

        private void m_btnFærslaSíðasta_Click(object sender, EventArgs e)
        {
            // Færa siðasta færslu
            pictureBox1.Image = (System.Drawing.Image)m_arr[m_arr.Count - 1];
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage; // fit the image in the picturebox
            m_iIndex = m_arr.Count - 1;
            m_tboFærslaID.Text = (m_iIndex + 1).ToString() + "/" + m_arr.Count;
        }

        /// <summary>
        /// Stops at the first picture with no wrap-around: at index 0 a click changes nothing.
        /// </summary>
        private void m_btnFærslaFyrri_Click(object sender, EventArgs e)
        {
            // faerir til a undanarandi faerslu
            if (m_iIndex != 0)
            {
                // gefa undanfaranda megindi So
                m_iIndex--;
                pictureBox1.Image = (System.Drawing.Image)m_arr[m_iIndex];
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage; // fit the image in the picturebox
                m_tboFærslaID.Text = (m_iIndex + 1).ToString() + "/" + m_arr.Count;
            }
        }

        private void m_btnFærslaNæsta_Click(object sender, EventArgs e)
        {
            // Stops at the last picture: with 4 pictures and m_iIndex at 3 the click does nothing.
            if (m_iIndex != (m_arr.Count - 1))
            {
                // Fara yfir i naestu faerslu
                // gefa eftirfarandi megindi So
                m_iIndex++;
                pictureBox1.Image = (System.Drawing.Image)m_arr[m_iIndex];
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage; // fit the image in the picturebox
                m_tboFærslaID.Text = (m_iIndex + 1).ToString() + "/" + m_arr.Count;

            }
        }

        /// <summary>
        /// Splits the form horizontally, with the picture filling the top panel and the buttons and
        /// position box in the bottom panel, anchored bottom-right.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.pictureBox1 = new PictureBox();
            this.m_btnFærslaSíðasta = new Button();
            this.m_btnFærslaFyrsta = new Button();
            this.m_btnFærslaNæsta = new Button();
            this.m_btnFærslaFyrri = new Button();
            this.m_tboFærslaID = new TextBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel2.Controls.Add(this.m_btnFærslaSíðasta);
            this.splitContainer1.Panel2.Controls.Add(this.m_btnFærslaFyrsta);
            this.splitContainer1.Panel2.Controls.Add(this.m_btnFærslaNæsta);
            this.splitContainer1.Panel2.Controls.Add(this.m_btnFærslaFyrri);
            this.splitContainer1.Panel2.Controls.Add(this.m_tboFærslaID);
            this.splitContainer1.Size = new System.Drawing.Size(620, 510);
            this.splitContainer1.SplitterDistance = 442;
            this.splitContainer1.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(620, 442);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // m_btnFærslaSíðasta
            // 
            this.m_btnFærslaSíðasta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.m_btnFærslaSíðasta.Location = new System.Drawing.Point(393, 17);
            this.m_btnFærslaSíðasta.Name = "m_btnFærslaSíðasta";
            this.m_btnFærslaSíðasta.Size = new System.Drawing.Size(25, 23);
            this.m_btnFærslaSíðasta.TabIndex = 12;
            this.m_btnFærslaSíðasta.TabStop = false;
            this.m_btnFærslaSíðasta.Text = ">|";
            this.m_btnFærslaSíðasta.UseVisualStyleBackColor = true;
            this.m_btnFærslaSíðasta.Click += new EventHandler(this.m_btnFærslaSíðasta_Click);
            // 
            // m_btnFærslaFyrsta
            // 
            this.m_btnFærslaFyrsta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.m_btnFærslaFyrsta.Location = new System.Drawing.Point(187, 17);
            this.m_btnFærslaFyrsta.Name = "m_btnFærslaFyrsta";
            this.m_btnFærslaFyrsta.Size = new System.Drawing.Size(25, 23);
            this.m_btnFærslaFyrsta.TabIndex = 13;
            this.m_btnFærslaFyrsta.TabStop = false;
            this.m_btnFærslaFyrsta.Text = "|<";
            this.m_btnFærslaFyrsta.UseVisualStyleBackColor = true;
            this.m_btnFærslaFyrsta.Click += new EventHandler(this.m_btnFærslaFyrsta_Click);
            // 
            // m_btnFærslaNæsta
            // 
            this.m_btnFærslaNæsta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.m_btnFærslaNæsta.Location = new System.Drawing.Point(325, 17);
            this.m_btnFærslaNæsta.Name = "m_btnFærslaNæsta";
            this.m_btnFærslaNæsta.Size = new System.Drawing.Size(62, 23);
            this.m_btnFærslaNæsta.TabIndex = 16;
            this.m_btnFærslaNæsta.TabStop = false;
            this.m_btnFærslaNæsta.Text = "Næsta >>";
            this.m_btnFærslaNæsta.UseVisualStyleBackColor = true;
            this.m_btnFærslaNæsta.Click += new EventHandler(this.m_btnFærslaNæsta_Click);
            // 
            // m_btnFærslaFyrri
            // 
            this.m_btnFærslaFyrri.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.m_btnFærslaFyrri.Location = new System.Drawing.Point(217, 17);
            this.m_btnFærslaFyrri.Name = "m_btnFærslaFyrri";
            this.m_btnFærslaFyrri.Size = new System.Drawing.Size(54, 23);
            this.m_btnFærslaFyrri.TabIndex = 15;
            this.m_btnFærslaFyrri.TabStop = false;
            this.m_btnFærslaFyrri.Text = "<< Fyrri";
            this.m_btnFærslaFyrri.UseVisualStyleBackColor = true;
            this.m_btnFærslaFyrri.Click += new EventHandler(this.m_btnFærslaFyrri_Click);
            // 
            // m_tboFærslaID
            // 
            this.m_tboFærslaID.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.m_tboFærslaID.Location = new System.Drawing.Point(277, 19);
            this.m_tboFærslaID.Name = "m_tboFærslaID";
            this.m_tboFærslaID.Size = new System.Drawing.Size(42, 20);
            this.m_tboFærslaID.TabIndex = 14;
            // 
            // frmItemSkoda
            // 
            this.ClientSize = new System.Drawing.Size(620, 510);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmItemSkoda";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
