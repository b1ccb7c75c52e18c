namespace SelvaRa.Lists
{
	partial class MentalEditor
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelvaRa.Lists.MentalEditor));
			this.txtDescr = new PmtSoft.Windows.Forms.PmtTextBox();
			this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
			this.txtNbr = new PmtSoft.Windows.Forms.PmtTextBox();
			this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
			this.sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
			this.bindData = new System.Windows.Forms.BindingSource(this.components);
			this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
			this.txtSubj = new PmtSoft.Windows.Forms.PmtTextBox();
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			this.lblTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindData)).BeginInit();
			this.SuspendLayout();
			// 
			// LineLabel
			// 
			this.LineLabel.Location = new System.Drawing.Point(-8, 222);
			// 
			// shadow
			// 
			this.shadow.Size = new System.Drawing.Size(432, 20);
			this.shadow.Text = "(Tiêu đề Form)";
			this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
			this.images.Images.SetKeyName(0, "");
			this.images.Images.SetKeyName(1, "");
			this.images.Images.SetKeyName(2, "");
			this.images.Images.SetKeyName(3, "");
			this.images.Images.SetKeyName(4, "");
			this.images.Images.SetKeyName(5, "");
			this.images.Images.SetKeyName(6, "");
			this.images.Images.SetKeyName(7, "");
			this.images.Images.SetKeyName(8, "");
			this.images.Images.SetKeyName(9, "");
			this.images.Images.SetKeyName(10, "");
			this.images.Images.SetKeyName(11, "");
			this.images.Images.SetKeyName(12, "");
			this.images.Images.SetKeyName(13, "");
			this.images.Images.SetKeyName(14, "");
			this.images.Images.SetKeyName(15, "");
			this.images.Images.SetKeyName(16, "");
			this.images.Images.SetKeyName(17, "");
			this.images.Images.SetKeyName(18, "");
			this.images.Images.SetKeyName(19, "");
			this.images.Images.SetKeyName(20, "");
			this.images.Images.SetKeyName(21, "");
			this.images.Images.SetKeyName(22, "");
			this.images.Images.SetKeyName(23, "");
			this.images.Images.SetKeyName(24, "");
			this.images.Images.SetKeyName(25, "");
			this.images.Images.SetKeyName(26, "");
			this.images.Images.SetKeyName(27, "");
			this.images.Images.SetKeyName(28, "");
			this.images.Images.SetKeyName(29, "");
			this.images.Images.SetKeyName(30, "");
			this.images.Images.SetKeyName(31, "");
			this.images.Images.SetKeyName(32, "");
			// 
			// bnExit1
			// 
			this.bnExit1.FlatAppearance.BorderSize = 0;
			this.bnExit1.Location = new System.Drawing.Point(341, 236);
			this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
			// 
			// bnOK1
			// 
			this.bnOK1.FlatAppearance.BorderSize = 0;
			this.bnOK1.Location = new System.Drawing.Point(263, 236);
			this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
			// 
			// panelHeader
			// 
			this.panelHeader.Size = new System.Drawing.Size(442, 20);
			// 
			// stInfo
			// 
			this.stInfo.Location = new System.Drawing.Point(0, 271);
			this.stInfo.Size = new System.Drawing.Size(442, 0);
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Width = 322;
			// 
			// lblTitle
			// 
			this.lblTitle.Size = new System.Drawing.Size(432, 20);
			// 
			// txtDescr
			// 
			this.txtDescr.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txtDescr.ForeColor = System.Drawing.Color.Navy;
			this.txtDescr.Location = new System.Drawing.Point(144, 168);
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.Size = new System.Drawing.Size(245, 20);
			this.txtDescr.TabIndex = 19;
			// 
			// pmtLabel2
			// 
			this.pmtLabel2.AutoSize = true;
			this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel2.Location = new System.Drawing.Point(41, 171);
			this.pmtLabel2.Name = "pmtLabel2";
			this.pmtLabel2.Size = new System.Drawing.Size(25, 13);
			this.pmtLabel2.TabIndex = 18;
			this.pmtLabel2.Text = "Tên";
			// 
			// txtNbr
			// 
			this.txtNbr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNbr.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txtNbr.ForeColor = System.Drawing.Color.Navy;
			this.txtNbr.Location = new System.Drawing.Point(144, 107);
			this.txtNbr.Name = "txtNbr";
			this.txtNbr.Size = new System.Drawing.Size(109, 20);
			this.txtNbr.TabIndex = 16;
			// 
			// pmtLabel1
			// 
			this.pmtLabel1.AutoSize = true;
			this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel1.Location = new System.Drawing.Point(41, 110);
			this.pmtLabel1.Name = "pmtLabel1";
			this.pmtLabel1.Size = new System.Drawing.Size(21, 13);
			this.pmtLabel1.TabIndex = 15;
			this.pmtLabel1.Text = "Mã";
			// 
			// sqlDataAdapter
			// 
			this.sqlDataAdapter.DeleteCommand = this.sqlDeleteCommand1;
			this.sqlDataAdapter.InsertCommand = this.sqlInsertCommand1;
			this.sqlDataAdapter.SelectCommand = this.sqlSelectCommand1;
			this.sqlDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "MentalityType", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("MentalityTypeID", "MentalityTypeID"),
                        new System.Data.Common.DataColumnMapping("MentalityTypeNbr", "MentalityTypeNbr"),
                        new System.Data.Common.DataColumnMapping("Descr", "Descr"),
                        new System.Data.Common.DataColumnMapping("SubjectID", "SubjectID")})});
			this.sqlDataAdapter.UpdateCommand = this.sqlUpdateCommand1;
			// 
			// sqlDeleteCommand1
			// 
			this.sqlDeleteCommand1.CommandText = resources.GetString("sqlDeleteCommand1.CommandText");
			this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Original_MentalityTypeID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, 0, 0, "MentalityTypeID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_MentalityTypeNbr", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "MentalityTypeNbr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_Descr", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "Descr", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_Descr", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Descr", System.Data.DataRowVersion.Original, null)});
			// 
			// sqlInsertCommand1
			// 
			this.sqlInsertCommand1.CommandText = resources.GetString("sqlInsertCommand1.CommandText");
			this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@MentalityTypeID", System.Data.SqlDbType.UniqueIdentifier, 0, "MentalityTypeID"),
            new System.Data.SqlClient.SqlParameter("@MentalityTypeNbr", System.Data.SqlDbType.VarChar, 0, "MentalityTypeNbr"),
            new System.Data.SqlClient.SqlParameter("@Descr", System.Data.SqlDbType.NVarChar, 0, "Descr"),
            new System.Data.SqlClient.SqlParameter("@SubjectID", System.Data.SqlDbType.UniqueIdentifier, 0, "SubjectID")});
			// 
			// sqlSelectCommand1
			// 
			this.sqlSelectCommand1.CommandText = "Select * From MentalityType";
			// 
			// sqlUpdateCommand1
			// 
			this.sqlUpdateCommand1.CommandText = resources.GetString("sqlUpdateCommand1.CommandText");
			this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@MentalityTypeID", System.Data.SqlDbType.UniqueIdentifier, 0, "MentalityTypeID"),
            new System.Data.SqlClient.SqlParameter("@MentalityTypeNbr", System.Data.SqlDbType.VarChar, 0, "MentalityTypeNbr"),
            new System.Data.SqlClient.SqlParameter("@Descr", System.Data.SqlDbType.NVarChar, 0, "Descr"),
            new System.Data.SqlClient.SqlParameter("@Original_MentalityTypeID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, 0, 0, "MentalityTypeID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_MentalityTypeNbr", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "MentalityTypeNbr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_Descr", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "Descr", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_Descr", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Descr", System.Data.DataRowVersion.Original, null)});
			// 
			// pmtLabel3
			// 
			this.pmtLabel3.AutoSize = true;
			this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel3.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel3.Location = new System.Drawing.Point(41, 56);
			this.pmtLabel3.Name = "pmtLabel3";
			this.pmtLabel3.Size = new System.Drawing.Size(47, 13);
			this.pmtLabel3.TabIndex = 20;
			this.pmtLabel3.Text = "Môn học";
			// 
			// txtSubj
			// 
			this.txtSubj.Enabled = false;
			this.txtSubj.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txtSubj.ForeColor = System.Drawing.Color.Navy;
			this.txtSubj.Location = new System.Drawing.Point(144, 53);
			this.txtSubj.Name = "txtSubj";
			this.txtSubj.Size = new System.Drawing.Size(245, 20);
			this.txtSubj.TabIndex = 21;
			// 
			// MentalEditor
			// 
			this.AllowSizing = false;
			this.ClientSize = new System.Drawing.Size(442, 271);
			this.Controls.Add(this.pmtLabel3);
			this.Controls.Add(this.txtSubj);
			this.Controls.Add(this.pmtLabel1);
			this.Controls.Add(this.txtNbr);
			this.Controls.Add(this.pmtLabel2);
			this.Controls.Add(this.txtDescr);
			this.Name = "MentalEditor";
			this.Load += new System.EventHandler(this.MentalEditor_Load);
			this.Controls.SetChildIndex(this.bnOK1, 0);
			this.Controls.SetChildIndex(this.bnExit1, 0);
			this.Controls.SetChildIndex(this.LineLabel, 0);
			this.Controls.SetChildIndex(this.panelHeader, 0);
			this.Controls.SetChildIndex(this.txtDescr, 0);
			this.Controls.SetChildIndex(this.stInfo, 0);
			this.Controls.SetChildIndex(this.pmtLabel2, 0);
			this.Controls.SetChildIndex(this.txtNbr, 0);
			this.Controls.SetChildIndex(this.pmtLabel1, 0);
			this.Controls.SetChildIndex(this.txtSubj, 0);
			this.Controls.SetChildIndex(this.pmtLabel3, 0);
			this.panelHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			this.lblTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindData)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
