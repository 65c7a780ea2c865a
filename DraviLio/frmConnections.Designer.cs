namespace DraviLio
{
    partial class frmConnections
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbConn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.teDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.teConnID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.teConnStr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.teVer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.teComp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConnID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConnStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComp)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Connection";
            // 
            // cmbConn
            // 
            this.cmbConn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbConn.Location = new System.Drawing.Point(110, 25);
            this.cmbConn.Name = "cmbConn";
            this.cmbConn.Size = new System.Drawing.Size(318, 21);
            this.cmbConn.TabIndex = 1;
            this.cmbConn.ValueChanged += new System.EventHandler(this.cmbConn_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Description";
            // 
            // teDesc
            // 
            this.teDesc.Location = new System.Drawing.Point(110, 58);
            this.teDesc.Name = "teDesc";
            this.teDesc.Size = new System.Drawing.Size(318, 21);
            this.teDesc.TabIndex = 3;
            this.teDesc.Tag = "desc";
            this.teDesc.ValueChanged += new System.EventHandler(this.teField_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Connection ID";
            // 
            // teConnID
            // 
            this.teConnID.Location = new System.Drawing.Point(110, 91);
            this.teConnID.Name = "teConnID";
            this.teConnID.Size = new System.Drawing.Size(318, 21);
            this.teConnID.TabIndex = 5;
            this.teConnID.Tag = "connid";
            this.teConnID.ValueChanged += new System.EventHandler(this.teField_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Web Service";
            // 
            // teConnStr
            // 
            this.teConnStr.Location = new System.Drawing.Point(110, 124);
            this.teConnStr.Name = "teConnStr";
            this.teConnStr.Size = new System.Drawing.Size(318, 21);
            this.teConnStr.TabIndex = 7;
            this.teConnStr.Tag = "connstr";
            this.teConnStr.ValueChanged += new System.EventHandler(this.teField_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 161);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Version";
            // 
            // teVer
            // 
            this.teVer.Location = new System.Drawing.Point(110, 157);
            this.teVer.Name = "teVer";
            this.teVer.Size = new System.Drawing.Size(318, 21);
            this.teVer.TabIndex = 9;
            this.teVer.Tag = "ver";
            this.teVer.ValueChanged += new System.EventHandler(this.teField_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 194);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Company";
            // 
            // teComp
            // 
            this.teComp.Location = new System.Drawing.Point(110, 190);
            this.teComp.Name = "teComp";
            this.teComp.Size = new System.Drawing.Size(318, 21);
            this.teComp.TabIndex = 11;
            this.teComp.Tag = "comp";
            this.teComp.ValueChanged += new System.EventHandler(this.teField_ValueChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(16, 233);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(97, 233);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(272, 233);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(353, 233);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            // 
            // frmConnections
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(452, 274);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbConn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.teDesc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.teConnID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.teConnStr);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.teVer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.teComp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConnections";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connections";
            ((System.ComponentModel.ISupportInitialize)(this.cmbConn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConnID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teConnStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbConn;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor teDesc;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor teConnID;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor teConnStr;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor teVer;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor teComp;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnDelete;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;
    }
}
