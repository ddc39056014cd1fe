/*
 * Shows the stored content text of one delivery, loaded by ID, and lets the user enter rows of
 * heiti, skiptalok and hillumetrar in a grid. The finishing button copies every entered row into
 * the public m_dt, each tagged with the delivery's ID, and then closes the form. The cancel button
 * closes the form without adding anything. Both actions need the iID constructor, because only it
 * loads the delivery and gives m_dt its column names.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using ClassLibrary;

namespace Geymsluskrá
{
	/// <summary>
	/// Summary description for frmThrottabuSkra.
	/// </summary>
	public class frmThrottabuSkra : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the row colour saved at the start of an edit. One field serves every row, so this
		/// relies on each begin-edit being followed by its end-edit before another edit starts.
		/// </summary>
		private System.Drawing.Color m_currentColor;


		/// <summary>
		/// Public so that the rows collected by the finishing button can be read after the form
		/// closes. It stays empty if the form is cancelled.
		/// </summary>
		public DataTable m_dt = new DataTable();
		/// <summary>
		/// This default instance is replaced in the iID constructor. Its Innihald fills the memo
		/// and its ID fills the afhending column.
		/// </summary>
		cAfhendingaskra m_skra = new cAfhendingaskra();
		private System.Windows.Forms.GroupBox m_grbInnihald;
		private DevExpress.XtraEditors.MemoEdit m_tboInniHald;
		private DevExpress.XtraEditors.SimpleButton m_btnSkraGjaldThrott;
		private System.Windows.Forms.DataGridView m_dgvListi;
		private System.Windows.Forms.DataGridViewTextBoxColumn colID;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAfhending;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHeiti;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSkiptalok;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHillumetrar;
		private DevExpress.XtraEditors.SimpleButton m_btnHættaVid;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Designer constructor; m_dt gets no columns here, only the iID constructor adds them.
		/// </summary>
		public frmThrottabuSkra()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Loads the delivery by iID and gives m_dt five columns named like the grid's data; with
		/// no type set they hold strings, so the id of 0 is kept as "0".
		/// </summary>
		public frmThrottabuSkra(int iID)
		{
			// Must run before fyllaInnihald, because it creates m_tboInniHald.
			InitializeComponent();
			m_skra = new cAfhendingaskra(iID);
			DataColumn column1 = new DataColumn("id");
			DataColumn column2 = new DataColumn("afhending");
			DataColumn column3 = new DataColumn("heiti");
			DataColumn column4 = new DataColumn("skiptalok");
			DataColumn column5 = new DataColumn("hillumetrar");
			m_dt.Columns.Add(column1);
			m_dt.Columns.Add(column2);
			m_dt.Columns.Add(column3);
			m_dt.Columns.Add(column4);
			m_dt.Columns.Add(column5);
			fyllaInnihald();
		}

		/// <summary>
		/// Reads m_skra.Innihald. For example, a stored "a\rb" is displayed on two lines.
		/// </summary>
		public void fyllaInnihald()
		{
			// Turns each carriage return into CR+LF so the memo shows the stored line breaks.
			m_tboInniHald.Text = m_skra.Innihald.Replace("\r","\r\n");
		}

		private void m_dgvListi_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
			// Keeps the row's colour before tinting it, to mark the row being edited.
			m_currentColor = m_dgvListi.CurrentRow.DefaultCellStyle.BackColor;
			m_dgvListi.CurrentRow.DefaultCellStyle.BackColor = Color.NavajoWhite;
		}

		private void m_dgvListi_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Puts back the colour kept when the edit began.
			m_dgvListi.Rows[e.RowIndex].DefaultCellStyle.BackColor = m_currentColor;
		}

		private void m_btnHættaVid_Click(object sender, System.EventArgs e)
		{
			// Closes without touching m_dt, so no rows are handed back.
			this.Close();
		}

		private void m_btnSkraGjaldThrott_Click(object sender, System.EventArgs e)
		{
			// Copies every entered grid row into the public m_dt, each tied to this delivery's ID,
			// just before the form closes.
			foreach (DataGridViewRow row in this.m_dgvListi.Rows)
			{
				// The grid's new-row placeholder is skipped so it never adds an empty item.
				if (row.IsNewRow == false)
				{
					DataRow drF = m_dt.NewRow();
					drF["id"] = 0;
					drF["afhending"] = m_skra.ID;
						drF["heiti"] = row.Cells["colHeiti"].Value;
						drF["skiptalok"] = row.Cells["colSkiptalok"].Value;
						drF["hillumetrar"] = row.Cells["colHillumetrar"].Value;
						m_dt.Rows.Add(drF);
					}
				}
			// Runs only after the loop, so m_dt already holds every row by the time the form
			// closes.
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_grbInnihald = new System.Windows.Forms.GroupBox();
            this.m_tboInniHald = new DevExpress.XtraEditors.MemoEdit();
            this.m_btnSkraGjaldThrott = new DevExpress.XtraEditors.SimpleButton();
            this.m_dgvListi = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAfhending = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeiti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSkiptalok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHillumetrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_btnHættaVid = new DevExpress.XtraEditors.SimpleButton();
            this.m_grbInnihald.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tboInniHald.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvListi)).BeginInit();
            this.SuspendLayout();
            // 
            // m_grbInnihald
            // 
            this.m_grbInnihald.Controls.Add(this.m_tboInniHald);
            this.m_grbInnihald.Location = new System.Drawing.Point(92, 25);
            this.m_grbInnihald.Name = "m_grbInnihald";
            this.m_grbInnihald.Size = new System.Drawing.Size(533, 153);
            this.m_grbInnihald.TabIndex = 17;
            this.m_grbInnihald.TabStop = false;
            this.m_grbInnihald.Text = "Innihald";
            // 
            // m_tboInniHald
            // 
            this.m_tboInniHald.Location = new System.Drawing.Point(16, 20);
            this.m_tboInniHald.Name = "m_tboInniHald";
            this.m_tboInniHald.Size = new System.Drawing.Size(501, 105);
            this.m_tboInniHald.TabIndex = 10;
            // 
            // m_btnSkraGjaldThrott
            // 
            this.m_btnSkraGjaldThrott.Location = new System.Drawing.Point(391, 370);
            this.m_btnSkraGjaldThrott.Margin = new System.Windows.Forms.Padding(1, 1, 9, 1);
            this.m_btnSkraGjaldThrott.Name = "m_btnSkraGjaldThrott";
            this.m_btnSkraGjaldThrott.Size = new System.Drawing.Size(105, 23);
            this.m_btnSkraGjaldThrott.TabIndex = 43;
            this.m_btnSkraGjaldThrott.Text = "Ljúka lagfæringu";
            this.m_btnSkraGjaldThrott.Click += new System.EventHandler(this.m_btnSkraGjaldThrott_Click);
            // 
            // m_dgvListi
            // 
            this.m_dgvListi.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Teal;
            this.m_dgvListi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.m_dgvListi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_dgvListi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_dgvListi.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_dgvListi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.m_dgvListi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dgvListi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colAfhending,
            this.colHeiti,
            this.colSkiptalok,
            this.colHillumetrar});
            this.m_dgvListi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_dgvListi.DefaultCellStyle = dataGridViewCellStyle3;
            this.m_dgvListi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.m_dgvListi.Location = new System.Drawing.Point(92, 214);
            this.m_dgvListi.Margin = new System.Windows.Forms.Padding(0);
            this.m_dgvListi.Name = "m_dgvListi";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_dgvListi.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.m_dgvListi.RowHeadersVisible = false;
            this.m_dgvListi.RowTemplate.Height = 23;
            this.m_dgvListi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.m_dgvListi.Size = new System.Drawing.Size(533, 120);
            this.m_dgvListi.TabIndex = 44;
            this.m_dgvListi.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.m_dgvListi_CellBeginEdit);
            this.m_dgvListi.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_dgvListi_CellEndEdit);
            // 
            // colID
            // 
            this.colID.DataPropertyName = "id";
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colID.Visible = false;
            this.colID.Width = 24;
            // 
            // colAfhending
            // 
            this.colAfhending.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAfhending.HeaderText = "afhending";
            this.colAfhending.Name = "colAfhending";
            this.colAfhending.ReadOnly = true;
            this.colAfhending.Visible = false;
            // 
            // colHeiti
            // 
            this.colHeiti.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colHeiti.HeaderText = "Heiti";
            this.colHeiti.Name = "colHeiti";
            // 
            // colSkiptalok
            // 
            this.colSkiptalok.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSkiptalok.HeaderText = "Skiptalok";
            this.colSkiptalok.Name = "colSkiptalok";
            // 
            // colHillumetrar
            // 
            this.colHillumetrar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colHillumetrar.HeaderText = "Hillumetrar";
            this.colHillumetrar.Name = "colHillumetrar";
            this.colHillumetrar.Width = 81;
            // 
            // m_btnHættaVid
            // 
            this.m_btnHættaVid.Location = new System.Drawing.Point(520, 370);
            this.m_btnHættaVid.Margin = new System.Windows.Forms.Padding(1, 1, 9, 1);
            this.m_btnHættaVid.Name = "m_btnHættaVid";
            this.m_btnHættaVid.Size = new System.Drawing.Size(105, 23);
            this.m_btnHættaVid.TabIndex = 45;
            this.m_btnHættaVid.Text = "Hætta við";
            this.m_btnHættaVid.Click += new System.EventHandler(this.m_btnHættaVid_Click);
            // 
            // frmThrottabuSkra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 447);
            this.Controls.Add(this.m_btnHættaVid);
            this.Controls.Add(this.m_dgvListi);
            this.Controls.Add(this.m_btnSkraGjaldThrott);
            this.Controls.Add(this.m_grbInnihald);
            this.Name = "frmThrottabuSkra";
            this.Text = "frmThrottabuSkra";
            this.m_grbInnihald.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_tboInniHald.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvListi)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
