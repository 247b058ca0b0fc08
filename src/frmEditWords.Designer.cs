namespace HectiwordsApp {
    partial class frmEditWords {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditWords));
            this.toolLetters = new System.Windows.Forms.ToolStrip();
            this.toolBtnA = new System.Windows.Forms.ToolStripButton();
            this.toolBtnB = new System.Windows.Forms.ToolStripButton();
            this.toolBtnC = new System.Windows.Forms.ToolStripButton();
            this.toolBtnD = new System.Windows.Forms.ToolStripButton();
            this.toolBtnE = new System.Windows.Forms.ToolStripButton();
            this.toolBtnF = new System.Windows.Forms.ToolStripButton();
            this.toolBtnG = new System.Windows.Forms.ToolStripButton();
            this.toolBtnH = new System.Windows.Forms.ToolStripButton();
            this.toolBtnI = new System.Windows.Forms.ToolStripButton();
            this.toolBtnJ = new System.Windows.Forms.ToolStripButton();
            this.toolBtnK = new System.Windows.Forms.ToolStripButton();
            this.toolBtnL = new System.Windows.Forms.ToolStripButton();
            this.toolBtnM = new System.Windows.Forms.ToolStripButton();
            this.toolBtnN = new System.Windows.Forms.ToolStripButton();
            this.toolBtnO = new System.Windows.Forms.ToolStripButton();
            this.toolBtnP = new System.Windows.Forms.ToolStripButton();
            this.toolBtnQ = new System.Windows.Forms.ToolStripButton();
            this.toolBtnR = new System.Windows.Forms.ToolStripButton();
            this.toolBtnS = new System.Windows.Forms.ToolStripButton();
            this.toolBtnT = new System.Windows.Forms.ToolStripButton();
            this.toolBtnU = new System.Windows.Forms.ToolStripButton();
            this.toolBtnV = new System.Windows.Forms.ToolStripButton();
            this.toolBtnW = new System.Windows.Forms.ToolStripButton();
            this.toolBtnX = new System.Windows.Forms.ToolStripButton();
            this.toolBtnY = new System.Windows.Forms.ToolStripButton();
            this.toolBtnZ = new System.Windows.Forms.ToolStripButton();
            this.stsStrip = new System.Windows.Forms.StatusStrip();
            this.stsStripStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lstWords = new System.Windows.Forms.ListBox();
            this.lblCandidate = new System.Windows.Forms.Label();
            this.txtCandidate = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolLetters.SuspendLayout();
            this.stsStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolLetters
            // 
            this.toolLetters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnA,
            this.toolBtnB,
            this.toolBtnC,
            this.toolBtnD,
            this.toolBtnE,
            this.toolBtnF,
            this.toolBtnG,
            this.toolBtnH,
            this.toolBtnI,
            this.toolBtnJ,
            this.toolBtnK,
            this.toolBtnL,
            this.toolBtnM,
            this.toolBtnN,
            this.toolBtnO,
            this.toolBtnP,
            this.toolBtnQ,
            this.toolBtnR,
            this.toolBtnS,
            this.toolBtnT,
            this.toolBtnU,
            this.toolBtnV,
            this.toolBtnW,
            this.toolBtnX,
            this.toolBtnY,
            this.toolBtnZ});
            this.toolLetters.Location = new System.Drawing.Point(0, 0);
            this.toolLetters.Name = "toolLetters";
            this.toolLetters.Size = new System.Drawing.Size(684, 25);
            this.toolLetters.TabIndex = 0;
            // 
            // toolBtnA
            // 
            this.toolBtnA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnA.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnA.Image")));
            this.toolBtnA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnA.Name = "toolBtnA";
            this.toolBtnA.Size = new System.Drawing.Size(23, 22);
            this.toolBtnA.Text = "A";
            this.toolBtnA.Click += new System.EventHandler(this.toolBtnA_Click);
            // 
            // toolBtnB
            // 
            this.toolBtnB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnB.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnB.Image")));
            this.toolBtnB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnB.Name = "toolBtnB";
            this.toolBtnB.Size = new System.Drawing.Size(23, 22);
            this.toolBtnB.Text = "B";
            this.toolBtnB.Click += new System.EventHandler(this.toolBtnB_Click);
            // 
            // toolBtnC
            // 
            this.toolBtnC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnC.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnC.Image")));
            this.toolBtnC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnC.Name = "toolBtnC";
            this.toolBtnC.Size = new System.Drawing.Size(23, 22);
            this.toolBtnC.Text = "C";
            this.toolBtnC.Click += new System.EventHandler(this.toolBtnC_Click);
            // 
            // toolBtnD
            // 
            this.toolBtnD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnD.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnD.Image")));
            this.toolBtnD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnD.Name = "toolBtnD";
            this.toolBtnD.Size = new System.Drawing.Size(23, 22);
            this.toolBtnD.Text = "D";
            this.toolBtnD.Click += new System.EventHandler(this.toolBtnD_Click);
            // 
            // toolBtnE
            // 
            this.toolBtnE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnE.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnE.Image")));
            this.toolBtnE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnE.Name = "toolBtnE";
            this.toolBtnE.Size = new System.Drawing.Size(23, 22);
            this.toolBtnE.Text = "E";
            this.toolBtnE.Click += new System.EventHandler(this.toolBtnE_Click);
            // 
            // toolBtnF
            // 
            this.toolBtnF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnF.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnF.Image")));
            this.toolBtnF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnF.Name = "toolBtnF";
            this.toolBtnF.Size = new System.Drawing.Size(23, 22);
            this.toolBtnF.Text = "F";
            this.toolBtnF.Click += new System.EventHandler(this.toolBtnF_Click);
            // 
            // toolBtnG
            // 
            this.toolBtnG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnG.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnG.Image")));
            this.toolBtnG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnG.Name = "toolBtnG";
            this.toolBtnG.Size = new System.Drawing.Size(23, 22);
            this.toolBtnG.Text = "G";
            this.toolBtnG.Click += new System.EventHandler(this.toolBtnG_Click);
            // 
            // toolBtnH
            // 
            this.toolBtnH.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnH.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnH.Image")));
            this.toolBtnH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnH.Name = "toolBtnH";
            this.toolBtnH.Size = new System.Drawing.Size(23, 22);
            this.toolBtnH.Text = "H";
            this.toolBtnH.Click += new System.EventHandler(this.toolBtnH_Click);
            // 
            // toolBtnI
            // 
            this.toolBtnI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnI.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnI.Image")));
            this.toolBtnI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnI.Name = "toolBtnI";
            this.toolBtnI.Size = new System.Drawing.Size(23, 22);
            this.toolBtnI.Text = "I";
            this.toolBtnI.Click += new System.EventHandler(this.toolBtnI_Click);
            // 
            // toolBtnJ
            // 
            this.toolBtnJ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnJ.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnJ.Image")));
            this.toolBtnJ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnJ.Name = "toolBtnJ";
            this.toolBtnJ.Size = new System.Drawing.Size(23, 22);
            this.toolBtnJ.Text = "J";
            this.toolBtnJ.Click += new System.EventHandler(this.toolBtnJ_Click);
            // 
            // toolBtnK
            // 
            this.toolBtnK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnK.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnK.Image")));
            this.toolBtnK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnK.Name = "toolBtnK";
            this.toolBtnK.Size = new System.Drawing.Size(23, 22);
            this.toolBtnK.Text = "K";
            this.toolBtnK.Click += new System.EventHandler(this.toolBtnK_Click);
            // 
            // toolBtnL
            // 
            this.toolBtnL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnL.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnL.Image")));
            this.toolBtnL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnL.Name = "toolBtnL";
            this.toolBtnL.Size = new System.Drawing.Size(23, 22);
            this.toolBtnL.Text = "L";
            this.toolBtnL.Click += new System.EventHandler(this.toolBtnL_Click);
            // 
            // toolBtnM
            // 
            this.toolBtnM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnM.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnM.Image")));
            this.toolBtnM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnM.Name = "toolBtnM";
            this.toolBtnM.Size = new System.Drawing.Size(23, 22);
            this.toolBtnM.Text = "M";
            this.toolBtnM.Click += new System.EventHandler(this.toolBtnM_Click);
            // 
            // toolBtnN
            // 
            this.toolBtnN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnN.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnN.Image")));
            this.toolBtnN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnN.Name = "toolBtnN";
            this.toolBtnN.Size = new System.Drawing.Size(23, 22);
            this.toolBtnN.Text = "N";
            this.toolBtnN.Click += new System.EventHandler(this.toolBtnN_Click);
            // 
            // toolBtnO
            // 
            this.toolBtnO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnO.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnO.Image")));
            this.toolBtnO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnO.Name = "toolBtnO";
            this.toolBtnO.Size = new System.Drawing.Size(23, 22);
            this.toolBtnO.Text = "O";
            this.toolBtnO.Click += new System.EventHandler(this.toolBtnO_Click);
            // 
            // toolBtnP
            // 
            this.toolBtnP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnP.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnP.Image")));
            this.toolBtnP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnP.Name = "toolBtnP";
            this.toolBtnP.Size = new System.Drawing.Size(23, 22);
            this.toolBtnP.Text = "P";
            this.toolBtnP.Click += new System.EventHandler(this.toolBtnP_Click);
            // 
            // toolBtnQ
            // 
            this.toolBtnQ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnQ.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnQ.Image")));
            this.toolBtnQ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnQ.Name = "toolBtnQ";
            this.toolBtnQ.Size = new System.Drawing.Size(23, 22);
            this.toolBtnQ.Text = "Q";
            this.toolBtnQ.Click += new System.EventHandler(this.toolBtnQ_Click);
            // 
            // toolBtnR
            // 
            this.toolBtnR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnR.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnR.Image")));
            this.toolBtnR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnR.Name = "toolBtnR";
            this.toolBtnR.Size = new System.Drawing.Size(23, 22);
            this.toolBtnR.Text = "R";
            this.toolBtnR.Click += new System.EventHandler(this.toolBtnR_Click);
            // 
            // toolBtnS
            // 
            this.toolBtnS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnS.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnS.Image")));
            this.toolBtnS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnS.Name = "toolBtnS";
            this.toolBtnS.Size = new System.Drawing.Size(23, 22);
            this.toolBtnS.Text = "S";
            this.toolBtnS.Click += new System.EventHandler(this.toolBtnS_Click);
            // 
            // toolBtnT
            // 
            this.toolBtnT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnT.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnT.Image")));
            this.toolBtnT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnT.Name = "toolBtnT";
            this.toolBtnT.Size = new System.Drawing.Size(23, 22);
            this.toolBtnT.Text = "T";
            this.toolBtnT.Click += new System.EventHandler(this.toolBtnT_Click);
            // 
            // toolBtnU
            // 
            this.toolBtnU.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnU.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnU.Image")));
            this.toolBtnU.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnU.Name = "toolBtnU";
            this.toolBtnU.Size = new System.Drawing.Size(23, 22);
            this.toolBtnU.Text = "U";
            this.toolBtnU.Click += new System.EventHandler(this.toolBtnU_Click);
            // 
            // toolBtnV
            // 
            this.toolBtnV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnV.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnV.Image")));
            this.toolBtnV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnV.Name = "toolBtnV";
            this.toolBtnV.Size = new System.Drawing.Size(23, 22);
            this.toolBtnV.Text = "V";
            this.toolBtnV.Click += new System.EventHandler(this.toolBtnV_Click);
            // 
            // toolBtnW
            // 
            this.toolBtnW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnW.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnW.Image")));
            this.toolBtnW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnW.Name = "toolBtnW";
            this.toolBtnW.Size = new System.Drawing.Size(23, 22);
            this.toolBtnW.Text = "W";
            this.toolBtnW.Click += new System.EventHandler(this.toolBtnW_Click);
            // 
            // toolBtnX
            // 
            this.toolBtnX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnX.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnX.Image")));
            this.toolBtnX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnX.Name = "toolBtnX";
            this.toolBtnX.Size = new System.Drawing.Size(23, 22);
            this.toolBtnX.Text = "X";
            this.toolBtnX.Click += new System.EventHandler(this.toolBtnX_Click);
            // 
            // toolBtnY
            // 
            this.toolBtnY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnY.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnY.Image")));
            this.toolBtnY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnY.Name = "toolBtnY";
            this.toolBtnY.Size = new System.Drawing.Size(23, 22);
            this.toolBtnY.Text = "Y";
            this.toolBtnY.Click += new System.EventHandler(this.toolBtnY_Click);
            // 
            // toolBtnZ
            // 
            this.toolBtnZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolBtnZ.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnZ.Image")));
            this.toolBtnZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnZ.Name = "toolBtnZ";
            this.toolBtnZ.Size = new System.Drawing.Size(23, 22);
            this.toolBtnZ.Text = "Z";
            this.toolBtnZ.Click += new System.EventHandler(this.toolBtnZ_Click);
            // 
            // stsStrip
            // 
            this.stsStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stsStripStatus});
            this.stsStrip.Location = new System.Drawing.Point(0, 339);
            this.stsStrip.Name = "stsStrip";
            this.stsStrip.Size = new System.Drawing.Size(684, 22);
            this.stsStrip.TabIndex = 1;
            // 
            // stsStripStatus
            // 
            this.stsStripStatus.Name = "stsStripStatus";
            this.stsStripStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // lstWords
            // 
            this.lstWords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstWords.ColumnWidth = 130;
            this.lstWords.FormattingEnabled = true;
            this.lstWords.Location = new System.Drawing.Point(12, 29);
            this.lstWords.MultiColumn = true;
            this.lstWords.Name = "lstWords";
            this.lstWords.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstWords.Size = new System.Drawing.Size(513, 303);
            this.lstWords.Sorted = true;
            this.lstWords.TabIndex = 2;
            this.lstWords.SelectedIndexChanged += new System.EventHandler(this.lstWords_SelectedIndexChanged);
            // 
            // lblCandidate
            // 
            this.lblCandidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCandidate.AutoSize = true;
            this.lblCandidate.Location = new System.Drawing.Point(532, 29);
            this.lblCandidate.Name = "lblCandidate";
            this.lblCandidate.Size = new System.Drawing.Size(58, 13);
            this.lblCandidate.TabIndex = 3;
            this.lblCandidate.Text = "Candidate:";
            // 
            // txtCandidate
            // 
            this.txtCandidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCandidate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCandidate.Location = new System.Drawing.Point(535, 46);
            this.txtCandidate.Name = "txtCandidate";
            this.txtCandidate.Size = new System.Drawing.Size(137, 20);
            this.txtCandidate.TabIndex = 4;
            this.txtCandidate.TextChanged += new System.EventHandler(this.txtCandidate_TextChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(596, 73);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Enabled = false;
            this.btnFind.Location = new System.Drawing.Point(596, 103);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 6;
            this.btnFind.Text = "&Find";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(596, 133);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(596, 163);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmEditWords
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtCandidate);
            this.Controls.Add(this.lblCandidate);
            this.Controls.Add(this.lstWords);
            this.Controls.Add(this.stsStrip);
            this.Controls.Add(this.toolLetters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmEditWords";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Word List";
            this.Load += new System.EventHandler(this.frmEditWords_Load);
            this.toolLetters.ResumeLayout(false);
            this.toolLetters.PerformLayout();
            this.stsStrip.ResumeLayout(false);
            this.stsStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolLetters;
        private System.Windows.Forms.ToolStripButton toolBtnA;
        private System.Windows.Forms.ToolStripButton toolBtnB;
        private System.Windows.Forms.StatusStrip stsStrip;
        private System.Windows.Forms.ListBox lstWords;
        private System.Windows.Forms.Label lblCandidate;
        private System.Windows.Forms.TextBox txtCandidate;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolStripButton toolBtnC;
        private System.Windows.Forms.ToolStripStatusLabel stsStripStatus;
        private System.Windows.Forms.ToolStripButton toolBtnD;
        private System.Windows.Forms.ToolStripButton toolBtnE;
        private System.Windows.Forms.ToolStripButton toolBtnF;
        private System.Windows.Forms.ToolStripButton toolBtnG;
        private System.Windows.Forms.ToolStripButton toolBtnH;
        private System.Windows.Forms.ToolStripButton toolBtnI;
        private System.Windows.Forms.ToolStripButton toolBtnJ;
        private System.Windows.Forms.ToolStripButton toolBtnK;
        private System.Windows.Forms.ToolStripButton toolBtnL;
        private System.Windows.Forms.ToolStripButton toolBtnM;
        private System.Windows.Forms.ToolStripButton toolBtnN;
        private System.Windows.Forms.ToolStripButton toolBtnO;
        private System.Windows.Forms.ToolStripButton toolBtnP;
        private System.Windows.Forms.ToolStripButton toolBtnQ;
        private System.Windows.Forms.ToolStripButton toolBtnR;
        private System.Windows.Forms.ToolStripButton toolBtnS;
        private System.Windows.Forms.ToolStripButton toolBtnT;
        private System.Windows.Forms.ToolStripButton toolBtnU;
        private System.Windows.Forms.ToolStripButton toolBtnV;
        private System.Windows.Forms.ToolStripButton toolBtnW;
        private System.Windows.Forms.ToolStripButton toolBtnX;
        private System.Windows.Forms.ToolStripButton toolBtnY;
        private System.Windows.Forms.ToolStripButton toolBtnZ;
    }
}
