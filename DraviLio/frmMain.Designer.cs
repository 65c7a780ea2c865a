namespace DraviLio
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLog");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnOpen");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStart");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCancel");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLog");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnClose");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.label2 = new System.Windows.Forms.Label();
            this.fileFolderLabel = new System.Windows.Forms.Label();
            this.teFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ceTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ceBranches = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.ceAccts = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.ceProds = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckNewAcct = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ckUpdAcctName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ckUpdAcctAdd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ckNewProd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tePrefix = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.statBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ceAcctTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.reStatus = new System.Windows.Forms.RichTextBox();
            this.tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.mainPanel = new Infragistics.Win.Misc.UltraPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ceImpType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._frmMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.monthsEdit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.teFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBranches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAccts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceProds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckNewAcct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUpdAcctName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUpdAcctAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckNewProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAcctTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbm)).BeginInit();
            this.mainPanel.ClientArea.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceImpType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthsEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(346, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Status";
            // 
            // fileFolderLabel
            // 
            this.fileFolderLabel.AutoSize = true;
            this.fileFolderLabel.Location = new System.Drawing.Point(12, 59);
            this.fileFolderLabel.Name = "fileFolderLabel";
            this.fileFolderLabel.Size = new System.Drawing.Size(23, 13);
            this.fileFolderLabel.TabIndex = 2;
            this.fileFolderLabel.Text = "File";
            // 
            // teFile
            // 
            editorButton1.Text = "...";
            this.teFile.ButtonsRight.Add(editorButton1);
            this.teFile.Location = new System.Drawing.Point(15, 75);
            this.teFile.Name = "teFile";
            this.teFile.ReadOnly = true;
            this.teFile.Size = new System.Drawing.Size(317, 21);
            this.teFile.TabIndex = 3;
            this.teFile.ValueChanged += new System.EventHandler(this.teFile_ValueChanged);
            this.teFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.teFile_EditorButtonClick);
            // 
            // ceTypes
            // 
            this.ceTypes.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ceTypes.Location = new System.Drawing.Point(15, 124);
            this.ceTypes.Name = "ceTypes";
            this.ceTypes.Size = new System.Drawing.Size(317, 21);
            this.ceTypes.TabIndex = 5;
            this.ceTypes.ValueChanged += new System.EventHandler(this.teFile_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Order Type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Distrbutor Branch";
            // 
            // ceBranches
            // 
            this.ceBranches.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ceBranches.Location = new System.Drawing.Point(15, 171);
            this.ceBranches.Name = "ceBranches";
            this.ceBranches.Size = new System.Drawing.Size(317, 21);
            this.ceBranches.TabIndex = 7;
            this.ceBranches.ValueChanged += new System.EventHandler(this.teFile_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 202);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Account ID";
            // 
            // ceAccts
            // 
            this.ceAccts.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ceAccts.Location = new System.Drawing.Point(15, 218);
            this.ceAccts.Name = "ceAccts";
            this.ceAccts.Size = new System.Drawing.Size(317, 21);
            this.ceAccts.TabIndex = 9;
            this.ceAccts.ValueChanged += new System.EventHandler(this.ceAccts_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 249);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Product ID";
            // 
            // ceProds
            // 
            this.ceProds.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ceProds.Location = new System.Drawing.Point(15, 265);
            this.ceProds.Name = "ceProds";
            this.ceProds.Size = new System.Drawing.Size(317, 21);
            this.ceProds.TabIndex = 11;
            this.ceProds.ValueChanged += new System.EventHandler(this.teFile_ValueChanged);
            // 
            // ckNewAcct
            // 
            this.ckNewAcct.Location = new System.Drawing.Point(12, 345);
            this.ckNewAcct.Name = "ckNewAcct";
            this.ckNewAcct.Size = new System.Drawing.Size(157, 20);
            this.ckNewAcct.TabIndex = 14;
            this.ckNewAcct.Text = "Create new accounts";
            this.ckNewAcct.CheckedChanged += new System.EventHandler(this.teFile_ValueChanged);
            // 
            // ckUpdAcctName
            // 
            this.ckUpdAcctName.Location = new System.Drawing.Point(12, 493);
            this.ckUpdAcctName.Name = "ckUpdAcctName";
            this.ckUpdAcctName.Size = new System.Drawing.Size(317, 20);
            this.ckUpdAcctName.TabIndex = 21;
            this.ckUpdAcctName.Text = "Update account names";
            this.ckUpdAcctName.Visible = false;
            // 
            // ckUpdAcctAdd
            // 
            this.ckUpdAcctAdd.Location = new System.Drawing.Point(12, 467);
            this.ckUpdAcctAdd.Name = "ckUpdAcctAdd";
            this.ckUpdAcctAdd.Size = new System.Drawing.Size(317, 20);
            this.ckUpdAcctAdd.TabIndex = 20;
            this.ckUpdAcctAdd.Text = "Update account addresses";
            this.ckUpdAcctAdd.Visible = false;
            // 
            // ckNewProd
            // 
            this.ckNewProd.Location = new System.Drawing.Point(12, 427);
            this.ckNewProd.Name = "ckNewProd";
            this.ckNewProd.Size = new System.Drawing.Size(317, 20);
            this.ckNewProd.TabIndex = 19;
            this.ckNewProd.Text = "Create new products";
            // 
            // tePrefix
            // 
            this.tePrefix.Location = new System.Drawing.Point(136, 394);
            this.tePrefix.Name = "tePrefix";
            this.tePrefix.Size = new System.Drawing.Size(193, 21);
            this.tePrefix.TabIndex = 18;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 398);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 17;
            this.ultraLabel1.Text = "Account prefix";
            // 
            // statBar
            // 
            this.statBar.Location = new System.Drawing.Point(0, 550);
            this.statBar.Name = "statBar";
            ultraStatusPanel1.Text = "Version 1.0.0.0";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Progress;
            this.statBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
            this.statBar.Size = new System.Drawing.Size(791, 23);
            this.statBar.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 371);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 15;
            this.ultraLabel2.Text = "New account type";
            // 
            // ceAcctTypes
            // 
            this.ceAcctTypes.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ceAcctTypes.Location = new System.Drawing.Point(136, 367);
            this.ceAcctTypes.Name = "ceAcctTypes";
            this.ceAcctTypes.Size = new System.Drawing.Size(193, 21);
            this.ceAcctTypes.TabIndex = 16;
            this.ceAcctTypes.ValueChanged += new System.EventHandler(this.teFile_ValueChanged);
            // 
            // reStatus
            // 
            this.reStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.reStatus.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.reStatus.Location = new System.Drawing.Point(349, 34);
            this.reStatus.Name = "reStatus";
            this.reStatus.ReadOnly = true;
            this.reStatus.Size = new System.Drawing.Size(423, 479);
            this.reStatus.TabIndex = 23;
            this.reStatus.Text = "";
            this.reStatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.reStatus_MouseDown);
            this.reStatus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reStatus_MouseMove);
            // 
            // tbm
            // 
            this.tbm.DesignerFlags = 1;
            this.tbm.DockWithinContainer = this;
            this.tbm.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.tbm.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2000;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ultraToolbar1.Text = "MainToolbar";
            this.tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.tbm.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.tbm.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.tbm.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.tbm.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.tbm.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.tbm.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.tbm.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.tbm.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            appearance1.Image = global::DraviLio.Properties.Resources.add;
            buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = global::DraviLio.Properties.Resources.add;
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool6.SharedPropsInternal.Caption = "Select File";
            buttonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedPropsInternal.Visible = false;
            appearance3.Image = global::DraviLio.Properties.Resources.play;
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            buttonTool7.SharedPropsInternal.Caption = "Start Import";
            buttonTool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance4.Image = global::DraviLio.Properties.Resources.stop;
            buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool8.SharedPropsInternal.Caption = "Cancel Import";
            buttonTool8.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance5.Image = global::DraviLio.Properties.Resources.log;
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool9.SharedPropsInternal.Caption = "Open Log";
            buttonTool9.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance6.Image = global::DraviLio.Properties.Resources.exit;
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool10.SharedPropsInternal.Caption = "Close";
            buttonTool10.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.tbm.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            this.tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tbm_ToolClick);
            // 
            // mainPanel
            // 
            this.mainPanel.ClientArea.Controls.Add(this.monthsEdit);
            this.mainPanel.ClientArea.Controls.Add(this.label1);
            this.mainPanel.ClientArea.Controls.Add(this.label7);
            this.mainPanel.ClientArea.Controls.Add(this.ceImpType);
            this.mainPanel.ClientArea.Controls.Add(this.reStatus);
            this.mainPanel.ClientArea.Controls.Add(this.ceAcctTypes);
            this.mainPanel.ClientArea.Controls.Add(this.ultraLabel2);
            this.mainPanel.ClientArea.Controls.Add(this.ultraLabel1);
            this.mainPanel.ClientArea.Controls.Add(this.tePrefix);
            this.mainPanel.ClientArea.Controls.Add(this.ckNewProd);
            this.mainPanel.ClientArea.Controls.Add(this.ckUpdAcctAdd);
            this.mainPanel.ClientArea.Controls.Add(this.ckUpdAcctName);
            this.mainPanel.ClientArea.Controls.Add(this.ckNewAcct);
            this.mainPanel.ClientArea.Controls.Add(this.label6);
            this.mainPanel.ClientArea.Controls.Add(this.ceProds);
            this.mainPanel.ClientArea.Controls.Add(this.label5);
            this.mainPanel.ClientArea.Controls.Add(this.ceAccts);
            this.mainPanel.ClientArea.Controls.Add(this.label4);
            this.mainPanel.ClientArea.Controls.Add(this.ceBranches);
            this.mainPanel.ClientArea.Controls.Add(this.label3);
            this.mainPanel.ClientArea.Controls.Add(this.ceTypes);
            this.mainPanel.ClientArea.Controls.Add(this.teFile);
            this.mainPanel.ClientArea.Controls.Add(this.fileFolderLabel);
            this.mainPanel.ClientArea.Controls.Add(this.label2);
            this.mainPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 26);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(791, 524);
            this.mainPanel.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 300);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Months of Data to Import";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Import Type";
            // 
            // ceImpType
            // 
            this.ceImpType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Master";
            valueListItem2.DataValue = 0;
            valueListItem2.DisplayText = "Update";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "New Standard Master";
            valueListItem4.DataValue = 4;
            valueListItem4.DisplayText = "New Standard Update";
            this.ceImpType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.ceImpType.Location = new System.Drawing.Point(15, 32);
            this.ceImpType.Name = "ceImpType";
            this.ceImpType.Size = new System.Drawing.Size(317, 21);
            this.ceImpType.TabIndex = 1;
            this.ceImpType.SelectionChanged += new System.EventHandler(this.ceImpType_SelectionChanged);
            // 
            // _frmMain_Toolbars_Dock_Area_Left
            // 
            this._frmMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._frmMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmMain_Toolbars_Dock_Area_Left.Name = "_frmMain_Toolbars_Dock_Area_Left";
            this._frmMain_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 524);
            this._frmMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.tbm;
            // 
            // _frmMain_Toolbars_Dock_Area_Right
            // 
            this._frmMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._frmMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(791, 26);
            this._frmMain_Toolbars_Dock_Area_Right.Name = "_frmMain_Toolbars_Dock_Area_Right";
            this._frmMain_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 524);
            this._frmMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.tbm;
            // 
            // _frmMain_Toolbars_Dock_Area_Top
            // 
            this._frmMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._frmMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmMain_Toolbars_Dock_Area_Top.Name = "_frmMain_Toolbars_Dock_Area_Top";
            this._frmMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(791, 26);
            this._frmMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.tbm;
            // 
            // _frmMain_Toolbars_Dock_Area_Bottom
            // 
            this._frmMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._frmMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 550);
            this._frmMain_Toolbars_Dock_Area_Bottom.Name = "_frmMain_Toolbars_Dock_Area_Bottom";
            this._frmMain_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(791, 0);
            this._frmMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tbm;
            // 
            // folderDialog
            // 
            this.folderDialog.ShowNewFolderButton = false;
            // 
            // monthsEdit
            // 
            this.monthsEdit.Location = new System.Drawing.Point(15, 317);
            this.monthsEdit.Name = "monthsEdit";
            this.monthsEdit.Size = new System.Drawing.Size(100, 21);
            this.monthsEdit.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.monthsEdit.TabIndex = 13;
            this.monthsEdit.Value = 24;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 573);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.statBar);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VELLENO Importer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.teFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBranches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAccts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceProds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckNewAcct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUpdAcctName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUpdAcctAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckNewProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAcctTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbm)).EndInit();
            this.mainPanel.ClientArea.ResumeLayout(false);
            this.mainPanel.ClientArea.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceImpType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthsEdit)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label fileFolderLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor teFile;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ceTypes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ceBranches;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ceAccts;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ceProds;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckNewAcct;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckUpdAcctName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckUpdAcctAdd;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckNewProd;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tePrefix;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar statBar;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ceAcctTypes;
        private System.Windows.Forms.RichTextBox reStatus;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tbm;
        private Infragistics.Win.Misc.UltraPanel mainPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ceImpType;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor monthsEdit;
    }
}
