namespace DraviLio
{
    partial class frmServiceLogin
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServiceLogin));
            this.teUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.tePass = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbDb = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.teUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDb)).BeginInit();
            this.SuspendLayout();
            // 
            // teUser
            // 
            this.teUser.Location = new System.Drawing.Point(90, 58);
            this.teUser.Name = "teUser";
            this.teUser.Size = new System.Drawing.Size(214, 21);
            this.teUser.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)14;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(229, 133);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)14;
            this.btnOK.Location = new System.Drawing.Point(148, 133);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tePass
            // 
            this.tePass.Location = new System.Drawing.Point(90, 91);
            this.tePass.Name = "tePass";
            this.tePass.PasswordChar = '*';
            this.tePass.Size = new System.Drawing.Size(214, 21);
            this.tePass.TabIndex = 5;
            this.tePass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tePass_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Password";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "User ID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(13, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Web Service";
            // 
            // cmbDb
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            editorButton1.Appearance = appearance1;
            this.cmbDb.ButtonsRight.Add(editorButton1);
            this.cmbDb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbDb.Location = new System.Drawing.Point(90, 25);
            this.cmbDb.Name = "cmbDb";
            this.cmbDb.Size = new System.Drawing.Size(338, 21);
            this.cmbDb.TabIndex = 0;
            this.cmbDb.TabStop = false;
            this.cmbDb.ValueChanged += new System.EventHandler(this.cmbDb_ValueChanged);
            this.cmbDb.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cmbDb_EditorButtonClick);
            // 
            // frmServiceLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 174);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbDb);
            this.Controls.Add(this.teUser);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tePass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmServiceLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmServiceLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.teUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor teUser;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tePass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDb;
    }
}
