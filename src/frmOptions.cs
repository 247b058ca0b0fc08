/*
 * Runs a modal options dialog over the static members of Preferences: the Load handler copies each
 * stored value into a control, and the OK handler copies the controls back. Several values go
 * through paired tables, such as round-time seconds to combo index and word length to combo index,
 * so the tables in both handlers must stay inverses of each other. The OK button's preset
 * DialogResult closes the form after its click handler unless the handler resets it, and Cancel
 * closes without writing anything. Controls hidden in InitializeComponent are still loaded and
 * saved, so their stored values pass through unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HectiwordsApp
{
	public class frmOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only read by Dispose; InitializeComponent never assigns it, which is why Dispose checks
		/// for null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpTraySize;
		private System.Windows.Forms.RadioButton radio5x5;
		private System.Windows.Forms.RadioButton radio4x4;
		private System.Windows.Forms.CheckBox chkPenaltyForBadWord;
		private System.Windows.Forms.ComboBox cmbDifficulty;
		private System.Windows.Forms.Label lblDifficulty;
		private System.Windows.Forms.Label lblRoundTimeLimit;
		private System.Windows.Forms.ComboBox cmbRoundTime;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.CheckBox chkAllowNonContig;
		private System.Windows.Forms.CheckBox chkAllowManualDynamics;
		private System.Windows.Forms.Label lblMaxDynamicsPerRound;
		private System.Windows.Forms.ComboBox cmbMaxDynamicsPerRound;
		private System.Windows.Forms.CheckBox chkAllowUserNonContig;
		private System.Windows.Forms.Label lblScoreToWin;
		private System.Windows.Forms.TextBox txtScoreToWin;
		private System.Windows.Forms.TrackBar trkbarPercentAutoDynamics;
		private System.Windows.Forms.Label lblPercentAutoDynamics;
		private System.Windows.Forms.Label lblPercent;
		private System.Windows.Forms.Label lblMinLetters;
		private System.Windows.Forms.ComboBox cmbMinLettersInWord;
		private System.Windows.Forms.TrackBar trkbarAutoDynamicsFreq;
		private System.Windows.Forms.Label lblAutoDynamicsFrequency;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioNaturalFreq;
		private System.Windows.Forms.RadioButton radioScrabble;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioHard;
		private System.Windows.Forms.RadioButton radioEasy;
		private System.Windows.Forms.RadioButton radioMedium;
		private System.Windows.Forms.Button btnHelp;
		public frmOptions()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Runs before the form closes with the OK result, so every Preferences write below takes
		/// effect only when the score check passes.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			int iScoreToWin = 0;

			// TryParse alone already fails on empty text, and the parsed value must be at least
			// 100. Returning here with the dialog result reset to None keeps the dialog open and
			// saves nothing.
			if ((txtScoreToWin.Text.Length == 0) || (!int.TryParse(txtScoreToWin.Text, out iScoreToWin)) || (iScoreToWin < 100))
			{
				MessageBox.Show(this, "Minimum score to win is 100 points.", "Hectiword");
				this.DialogResult = DialogResult.None;
				return;
			}
			Preferences.PointsNeededToWin = iScoreToWin;
			Preferences.PenaltyForBadWords = chkPenaltyForBadWord.Checked;
			Preferences.AllowNonContiguous = chkAllowNonContig.Checked;
			Preferences.AllowManualDynamics = chkAllowManualDynamics.Checked;
			Preferences.AllowUserNonContiguous = chkAllowUserNonContig.Checked;
			// The items are "0" through "20" in order, so the index is the count itself: index 3
			// stores 3.
			Preferences.MaxDynamicsPerRound = cmbMaxDynamicsPerRound.SelectedIndex;
			// The trackbar range is 0 to 100, set by its Maximum and the default Minimum.
			Preferences.PercentAutoDynamics = trkbarPercentAutoDynamics.Value;
			// Index 0 in cmbMinLettersInWord is MinimumMinWordLength (3 letters), so the stored
			// length is index + 3: index 2 saves 5. With nothing selected, SelectedIndex is -1 and
			// the setter refuses the resulting 2 by throwing.
			Preferences.MinWordLength = cmbMinLettersInWord.SelectedIndex + Preferences.MinimumMinWordLength;
            // Hard is the fallback, so it is also stored when no difficulty radio button is
            // checked.
            if (radioEasy.Checked)
            {
                Preferences.DifficultyLevel = Preferences.Difficulty.Easy;
            }
            else if (radioMedium.Checked)
            {
                Preferences.DifficultyLevel = Preferences.Difficulty.Medium;
            }
            else
            {
                Preferences.DifficultyLevel = Preferences.Difficulty.Hard;
            }
            // radio4x4 is hidden but still drives this choice, because Load checks one of the two
            // tray buttons.
            if (radio4x4.Checked)
            {
                Preferences.TraySize = 4;
            }
            else
            {
                Preferences.TraySize = 5;
            }
            Preferences.UseScrabbleValues = radioScrabble.Checked;
            // Index i maps to 30 + 15*i seconds, matching the item text: index 4 stores 90 for
            // "1:30". With nothing selected, SelectedIndex is -1, no case matches and TimeLimit
            // keeps its old value.
            switch (cmbRoundTime.SelectedIndex)
            {
                case 0:
                    Preferences.TimeLimit = 30;
                    break;
                case 1:
                    Preferences.TimeLimit = 45;
                    break;
                case 2:
                    Preferences.TimeLimit = 60;
                    break;
                case 3:
                    Preferences.TimeLimit = 75;
                    break;
                case 4:
                    Preferences.TimeLimit = 90;
                    break;
                case 5:
                    Preferences.TimeLimit = 105;
                    break;
                case 6:
                    Preferences.TimeLimit = 120;
                    break;
                case 7:
                    Preferences.TimeLimit = 135;
                    break;
                case 8:
                    Preferences.TimeLimit = 150;
                    break;
                case 9:
                    Preferences.TimeLimit = 165;
                    break;
                case 10:
                    Preferences.TimeLimit = 180;
                    break;
            }
		}
		/// <summary>
		/// Fills every control from Preferences each time the form is shown, so edits from a
		/// cancelled session are not carried over.
		/// </summary>
		private void frmOptions_Load(object sender, System.EventArgs e)
		{
            if (Preferences.TraySize == 4)
            {
                radio4x4.Checked = true;
            }
            else
            {
                radio5x5.Checked = true;
            }
            if (Preferences.UseScrabbleValues)
            {
                radioScrabble.Checked = true;
            }
            else
            {
                radioNaturalFreq.Checked = true;
            }
      		txtScoreToWin.Text = Preferences.PointsNeededToWin.ToString();
            chkAllowNonContig.Checked = Preferences.AllowNonContiguous;
            chkPenaltyForBadWord.Checked = Preferences.PenaltyForBadWords;
			chkAllowManualDynamics.Checked = Preferences.AllowManualDynamics;
			chkAllowUserNonContig.Checked = Preferences.AllowUserNonContiguous;
			cmbMaxDynamicsPerRound.SelectedIndex = Preferences.MaxDynamicsPerRound;
			// TrackBar.Value throws ArgumentOutOfRangeException for a value outside 0 to 100, so a
			// stored percentage must lie in that range.
			trkbarPercentAutoDynamics.Value = (int)Preferences.PercentAutoDynamics;
			// The frequency trackbar accepts 1 to 10 (Minimum 1, default Maximum 10); an
			// out-of-range stored value throws here.
			trkbarAutoDynamicsFreq.Value = Preferences.AutoDynamicsFrequency;
			// btnOK_Click never writes AutoDynamicsFrequency, so this is the form's only write to
			// it, and it stores the value the trackbar just accepted.
			Preferences.AutoDynamicsFrequency = trkbarAutoDynamicsFreq.Value;
			// Setting Value in code does not raise Scroll, so the label is filled here instead of
			// by the Scroll handler.
			lblPercent.Text = trkbarPercentAutoDynamics.Value.ToString() + "%";
			// Inverse of the OK mapping: a stored length of 5 selects index 2.
			cmbMinLettersInWord.SelectedIndex = Preferences.MinWordLength - Preferences.MinimumMinWordLength;
            // The stored difficulty is checked in the radio buttons and selected in the combo
            // (Easy 0, Medium 1, Hard 2).
            switch (Preferences.DifficultyLevel)
            {
                case Preferences.Difficulty.Easy:
                    radioEasy.Checked = true;
                    cmbDifficulty.SelectedIndex = 0;
                    break;
                case Preferences.Difficulty.Medium:
                    radioMedium.Checked = true;
                    cmbDifficulty.SelectedIndex = 1;
                    break;
                case Preferences.Difficulty.Hard:
                    radioHard.Checked = true;
                    cmbDifficulty.SelectedIndex = 2;
                    break;
            }
            // Inverse of the table in btnOK_Click. A TimeLimit outside 30 to 180 in steps of 15
            // leaves the combo unselected, and OK then leaves TimeLimit unchanged.
            switch (Preferences.TimeLimit)
            {
                case 30:
                    cmbRoundTime.SelectedIndex = 0;
                    break;
                case 45:
                    cmbRoundTime.SelectedIndex = 1;
                    break;
                case 60:
                    cmbRoundTime.SelectedIndex = 2;
                    break;
                case 75:
                    cmbRoundTime.SelectedIndex = 3;
                    break;
                case 90:
                    cmbRoundTime.SelectedIndex = 4;
                    break;
                case 105:
                    cmbRoundTime.SelectedIndex = 5;
                    break;
                case 120:
                    cmbRoundTime.SelectedIndex = 6;
                    break;
                case 135:
                    cmbRoundTime.SelectedIndex = 7;
                    break;
                case 150:
                    cmbRoundTime.SelectedIndex = 8;
                    break;
                case 165:
                    cmbRoundTime.SelectedIndex = 9;
                    break;
                case 180:
                    cmbRoundTime.SelectedIndex = 10;
                    break;
            }
		}

		/// <summary>
		/// Also fires during Load when the switch sets cmbDifficulty, which runs after the
		/// min-letters combo is filled. So a stored Medium with a length of 3 opens showing 4, and
		/// OK then saves 4.
		/// </summary>
		private void cmbDifficulty_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ((cmbDifficulty.SelectedIndex != 0) && (cmbMinLettersInWord.SelectedIndex == 0))  //no min 3-letter word except in easy
			{
				cmbMinLettersInWord.SelectedIndex = 1;
			}
		}
		/// <summary>
		/// Keeps the percent label in step while the user drags the slider.
		/// </summary>
		private void trkbarPercentAutoDynamics_Scroll(object sender, System.EventArgs e)
		{
			lblPercent.Text = trkbarPercentAutoDynamics.Value.ToString() + "%";
		}

		private void groupBox2_Enter(object sender, System.EventArgs e)
		{

		}

		private void radioEasy_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// A form shown with ShowDialog is not disposed when it closes, so it is disposed here once
		/// the dialog returns.
		/// </summary>
		private void btnHelp_Click(object sender, System.EventArgs e)
		{
            frmHelp helpForm = new frmHelp();
            helpForm.ShowDialog();
            helpForm.Dispose();
		}
		/// <summary>
		/// Releases the designer container if one exists, then lets the base Form dispose the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the controls and attaches every event handler, so the Load, OK, Scroll and
		/// difficulty logic only works once the constructor has called this. Setting AcceptButton
		/// to btnOK makes Enter run the same validation as clicking OK.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpTraySize = new System.Windows.Forms.GroupBox();
			this.radio5x5 = new System.Windows.Forms.RadioButton();
			this.radio4x4 = new System.Windows.Forms.RadioButton();
			this.chkPenaltyForBadWord = new System.Windows.Forms.CheckBox();
			this.cmbDifficulty = new System.Windows.Forms.ComboBox();
			this.lblDifficulty = new System.Windows.Forms.Label();
			this.lblRoundTimeLimit = new System.Windows.Forms.Label();
			this.cmbRoundTime = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.chkAllowNonContig = new System.Windows.Forms.CheckBox();
			this.chkAllowManualDynamics = new System.Windows.Forms.CheckBox();
			this.lblMaxDynamicsPerRound = new System.Windows.Forms.Label();
			this.cmbMaxDynamicsPerRound = new System.Windows.Forms.ComboBox();
			this.chkAllowUserNonContig = new System.Windows.Forms.CheckBox();
			this.lblScoreToWin = new System.Windows.Forms.Label();
			this.txtScoreToWin = new System.Windows.Forms.TextBox();
			this.trkbarPercentAutoDynamics = new System.Windows.Forms.TrackBar();
			this.lblPercentAutoDynamics = new System.Windows.Forms.Label();
			this.lblPercent = new System.Windows.Forms.Label();
			this.lblMinLetters = new System.Windows.Forms.Label();
			this.cmbMinLettersInWord = new System.Windows.Forms.ComboBox();
			this.trkbarAutoDynamicsFreq = new System.Windows.Forms.TrackBar();
			this.lblAutoDynamicsFrequency = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioNaturalFreq = new System.Windows.Forms.RadioButton();
			this.radioScrabble = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioMedium = new System.Windows.Forms.RadioButton();
			this.radioHard = new System.Windows.Forms.RadioButton();
			this.radioEasy = new System.Windows.Forms.RadioButton();
			this.btnHelp = new System.Windows.Forms.Button();
			this.grpTraySize.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trkbarPercentAutoDynamics)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trkbarAutoDynamicsFreq)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpTraySize
			// 
			this.grpTraySize.Controls.Add(this.radio5x5);
			this.grpTraySize.Controls.Add(this.radio4x4);
			this.grpTraySize.Location = new System.Drawing.Point(19, 342);
			this.grpTraySize.Name = "grpTraySize";
			this.grpTraySize.Size = new System.Drawing.Size(268, 51);
			this.grpTraySize.TabIndex = 1;
			this.grpTraySize.TabStop = false;
			this.grpTraySize.Text = "Default Tray Size";
			// 
			// radio5x5
			// 
			this.radio5x5.AutoSize = true;
			this.radio5x5.Location = new System.Drawing.Point(137, 19);
			this.radio5x5.Name = "radio5x5";
			this.radio5x5.Size = new System.Drawing.Size(42, 17);
			this.radio5x5.TabIndex = 1;
			this.radio5x5.TabStop = true;
			this.radio5x5.Text = "&5x5";
			this.radio5x5.UseVisualStyleBackColor = true;
			// 
			// radio4x4
			// 
			this.radio4x4.AutoSize = true;
            this.radio4x4.Checked = true;
			this.radio4x4.Location = new System.Drawing.Point(6, 19);
			this.radio4x4.Name = "radio4x4";
			this.radio4x4.Size = new System.Drawing.Size(42, 17);
			this.radio4x4.TabIndex = 0;
			this.radio4x4.TabStop = true;
			this.radio4x4.Text = "&4x4";
			this.radio4x4.UseVisualStyleBackColor = true;
            this.radio4x4.Visible = false;
			// 
			// chkPenaltyForBadWord
			// 
			this.chkPenaltyForBadWord.AutoSize = true;
			this.chkPenaltyForBadWord.Location = new System.Drawing.Point(12, 399);
			this.chkPenaltyForBadWord.Name = "chkPenaltyForBadWord";
			this.chkPenaltyForBadWord.Size = new System.Drawing.Size(129, 17);
			this.chkPenaltyForBadWord.TabIndex = 2;
			this.chkPenaltyForBadWord.Text = "&Penalty for bad word?";
			this.chkPenaltyForBadWord.UseVisualStyleBackColor = true;
            this.chkPenaltyForBadWord.Visible = false;
			// 
			// cmbDifficulty
			// 
			this.cmbDifficulty.FormattingEnabled = true;
			this.cmbDifficulty.Items.AddRange(new object[] {
            "Easy",
            "Medium",
            "Hard"});
			this.cmbDifficulty.Location = new System.Drawing.Point(79, 263);
			this.cmbDifficulty.Name = "cmbDifficulty";
			this.cmbDifficulty.Size = new System.Drawing.Size(121, 21);
			this.cmbDifficulty.TabIndex = 3;
			this.cmbDifficulty.SelectedIndexChanged += new System.EventHandler(this.cmbDifficulty_SelectedIndexChanged);
			// 
			// lblDifficulty
			// 
			this.lblDifficulty.AutoSize = true;
			this.lblDifficulty.Location = new System.Drawing.Point(77, 247);
			this.lblDifficulty.Name = "lblDifficulty";
			this.lblDifficulty.Size = new System.Drawing.Size(50, 13);
			this.lblDifficulty.TabIndex = 4;
			this.lblDifficulty.Text = "&Difficulty:";
			// 
			// lblRoundTimeLimit
			// 
			this.lblRoundTimeLimit.AutoSize = true;
			this.lblRoundTimeLimit.Location = new System.Drawing.Point(106, 326);
			this.lblRoundTimeLimit.Name = "lblRoundTimeLimit";
			this.lblRoundTimeLimit.Size = new System.Drawing.Size(64, 13);
			this.lblRoundTimeLimit.TabIndex = 5;
			this.lblRoundTimeLimit.Text = "&Round time:";
            this.lblRoundTimeLimit.Visible = false;
			// 
			// cmbRoundTime
			// 
			this.cmbRoundTime.FormattingEnabled = true;
			this.cmbRoundTime.Items.AddRange(new object[] {
            "0:30",
            "0:45",
            "1:00",
            "1:15",
            "1:30",
            "1:45",
            "2:00",
            "2:15",
            "2:30",
            "2:45",
            "3:00"});
			this.cmbRoundTime.Location = new System.Drawing.Point(109, 343);
			this.cmbRoundTime.Name = "cmbRoundTime";
			this.cmbRoundTime.Size = new System.Drawing.Size(121, 21);
			this.cmbRoundTime.TabIndex = 6;
            this.cmbRoundTime.Visible = false;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(205, 127);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(123, 127);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// chkAllowNonContig
			// 
			this.chkAllowNonContig.AutoSize = true;
			this.chkAllowNonContig.Location = new System.Drawing.Point(12, 352);
			this.chkAllowNonContig.Name = "chkAllowNonContig";
			this.chkAllowNonContig.Size = new System.Drawing.Size(164, 17);
			this.chkAllowNonContig.TabIndex = 9;
			this.chkAllowNonContig.Text = "Allow non-&contiguous words?";
			this.chkAllowNonContig.UseVisualStyleBackColor = true;
            this.chkAllowNonContig.Visible = false;
			// 
			// chkAllowManualDynamics
			// 
			this.chkAllowManualDynamics.AutoSize = true;
			this.chkAllowManualDynamics.Location = new System.Drawing.Point(12, 329);
			this.chkAllowManualDynamics.Name = "chkAllowManualDynamics";
			this.chkAllowManualDynamics.Size = new System.Drawing.Size(162, 17);
			this.chkAllowManualDynamics.TabIndex = 10;
			this.chkAllowManualDynamics.Text = "Allow manual d&ynamics (F2)?";
			this.chkAllowManualDynamics.UseVisualStyleBackColor = true;
            this.chkAllowManualDynamics.Visible = false;
			// 
			// lblMaxDynamicsPerRound
			// 
			this.lblMaxDynamicsPerRound.AutoSize = true;
			this.lblMaxDynamicsPerRound.Location = new System.Drawing.Point(16, 234);
			this.lblMaxDynamicsPerRound.Name = "lblMaxDynamicsPerRound";
			this.lblMaxDynamicsPerRound.Size = new System.Drawing.Size(139, 13);
			this.lblMaxDynamicsPerRound.TabIndex = 11;
			this.lblMaxDynamicsPerRound.Text = "Ma&x dynamic events/round:";
            this.lblMaxDynamicsPerRound.Visible = false;
			// 
			// cmbMaxDynamicsPerRound
			// 
			this.cmbMaxDynamicsPerRound.FormattingEnabled = true;
			this.cmbMaxDynamicsPerRound.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
			this.cmbMaxDynamicsPerRound.Location = new System.Drawing.Point(17, 255);
			this.cmbMaxDynamicsPerRound.Name = "cmbMaxDynamicsPerRound";
			this.cmbMaxDynamicsPerRound.Size = new System.Drawing.Size(121, 21);
			this.cmbMaxDynamicsPerRound.TabIndex = 12;
            this.cmbMaxDynamicsPerRound.Visible = false;
			// 
			// chkAllowUserNonContig
			// 
			this.chkAllowUserNonContig.AutoSize = true;
			this.chkAllowUserNonContig.Location = new System.Drawing.Point(12, 376);
			this.chkAllowUserNonContig.Name = "chkAllowUserNonContig";
			this.chkAllowUserNonContig.Size = new System.Drawing.Size(204, 17);
			this.chkAllowUserNonContig.TabIndex = 13;
			this.chkAllowUserNonContig.Text = "Allow ma&nual non-contiguous (Ctrl-A)?";
			this.chkAllowUserNonContig.UseVisualStyleBackColor = true;
            this.chkAllowUserNonContig.Visible = false;
			// 
			// lblScoreToWin
			// 
			this.lblScoreToWin.AutoSize = true;
			this.lblScoreToWin.Location = new System.Drawing.Point(9, 310);
			this.lblScoreToWin.Name = "lblScoreToWin";
			this.lblScoreToWin.Size = new System.Drawing.Size(69, 13);
			this.lblScoreToWin.TabIndex = 14;
			this.lblScoreToWin.Text = "&Score to win:";
            this.lblScoreToWin.Visible = false;
			// 
			// txtScoreToWin
			// 
			this.txtScoreToWin.Location = new System.Drawing.Point(84, 307);
			this.txtScoreToWin.Name = "txtScoreToWin";
			this.txtScoreToWin.Size = new System.Drawing.Size(100, 20);
			this.txtScoreToWin.TabIndex = 15;
            this.txtScoreToWin.Visible = false;
			// 
			// trkbarPercentAutoDynamics
			// 
			this.trkbarPercentAutoDynamics.LargeChange = 10;
			this.trkbarPercentAutoDynamics.Location = new System.Drawing.Point(12, 212);
			this.trkbarPercentAutoDynamics.Maximum = 100;
			this.trkbarPercentAutoDynamics.Name = "trkbarPercentAutoDynamics";
			this.trkbarPercentAutoDynamics.Size = new System.Drawing.Size(267, 45);
			this.trkbarPercentAutoDynamics.TabIndex = 16;
			this.trkbarPercentAutoDynamics.TickFrequency = 5;
            this.trkbarPercentAutoDynamics.Visible = false;
			this.trkbarPercentAutoDynamics.Scroll += new System.EventHandler(this.trkbarPercentAutoDynamics_Scroll);
			// 
			// lblPercentAutoDynamics
			// 
			this.lblPercentAutoDynamics.AutoSize = true;
			this.lblPercentAutoDynamics.Location = new System.Drawing.Point(9, 193);
			this.lblPercentAutoDynamics.Name = "lblPercentAutoDynamics";
			this.lblPercentAutoDynamics.Size = new System.Drawing.Size(118, 13);
			this.lblPercentAutoDynamics.TabIndex = 17;
			this.lblPercentAutoDynamics.Text = "Percent &auto-dynamics:";
            this.lblPercentAutoDynamics.Visible = false;
			// 
			// lblPercent
			// 
			this.lblPercent.AutoSize = true;
			this.lblPercent.Location = new System.Drawing.Point(137, 193);
			this.lblPercent.Name = "lblPercent";
			this.lblPercent.Size = new System.Drawing.Size(33, 13);
			this.lblPercent.TabIndex = 18;
			this.lblPercent.Text = "100%";
            this.lblPercent.Visible = false;
			// 
			// lblMinLetters
			// 
			this.lblMinLetters.AutoSize = true;
			this.lblMinLetters.Location = new System.Drawing.Point(168, 262);
			this.lblMinLetters.Name = "lblMinLetters";
			this.lblMinLetters.Size = new System.Drawing.Size(119, 13);
			this.lblMinLetters.TabIndex = 19;
			this.lblMinLetters.Text = "&Minimum letters in word:";
			// 
			// cmbMinLettersInWord
			// 
			this.cmbMinLettersInWord.FormattingEnabled = true;
			this.cmbMinLettersInWord.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6"});
			this.cmbMinLettersInWord.Location = new System.Drawing.Point(171, 283);
			this.cmbMinLettersInWord.Name = "cmbMinLettersInWord";
			this.cmbMinLettersInWord.Size = new System.Drawing.Size(121, 21);
			this.cmbMinLettersInWord.TabIndex = 20;
			// 
			// trkbarAutoDynamicsFreq
			// 
			this.trkbarAutoDynamicsFreq.Location = new System.Drawing.Point(12, 278);
			this.trkbarAutoDynamicsFreq.Minimum = 1;
			this.trkbarAutoDynamicsFreq.Name = "trkbarAutoDynamicsFreq";
			this.trkbarAutoDynamicsFreq.Size = new System.Drawing.Size(263, 45);
			this.trkbarAutoDynamicsFreq.TabIndex = 21;
			this.trkbarAutoDynamicsFreq.Value = 1;
            this.trkbarAutoDynamicsFreq.Visible = false;
			// 
			// lblAutoDynamicsFrequency
			// 
			this.lblAutoDynamicsFrequency.AutoSize = true;
			this.lblAutoDynamicsFrequency.Location = new System.Drawing.Point(9, 257);
			this.lblAutoDynamicsFrequency.Name = "lblAutoDynamicsFrequency";
			this.lblAutoDynamicsFrequency.Size = new System.Drawing.Size(129, 13);
			this.lblAutoDynamicsFrequency.TabIndex = 22;
			this.lblAutoDynamicsFrequency.Text = "Auto-dynamics &frequency:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioNaturalFreq);
			this.groupBox1.Controls.Add(this.radioScrabble);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(263, 48);
			this.groupBox1.TabIndex = 23;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Scoring";
			// 
			// radioNaturalFreq
			// 
			this.radioNaturalFreq.AutoSize = true;
			this.radioNaturalFreq.Location = new System.Drawing.Point(137, 19);
			this.radioNaturalFreq.Name = "radioNaturalFreq";
			this.radioNaturalFreq.Size = new System.Drawing.Size(105, 17);
			this.radioNaturalFreq.TabIndex = 1;
			this.radioNaturalFreq.TabStop = true;
			this.radioNaturalFreq.Text = "&Letter Frequency";
			this.radioNaturalFreq.UseVisualStyleBackColor = true;
			// 
			// radioScrabble
			// 
			this.radioScrabble.AutoSize = true;
			this.radioScrabble.Location = new System.Drawing.Point(7, 20);
			this.radioScrabble.Name = "radioScrabble";
			this.radioScrabble.Size = new System.Drawing.Size(67, 17);
			this.radioScrabble.TabIndex = 0;
			this.radioScrabble.TabStop = true;
			this.radioScrabble.Text = "&Scrabble";
			this.radioScrabble.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioMedium);
			this.groupBox2.Controls.Add(this.radioHard);
			this.groupBox2.Controls.Add(this.radioEasy);
			this.groupBox2.Location = new System.Drawing.Point(12, 69);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(263, 48);
			this.groupBox2.TabIndex = 24;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Difficulty";
			this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
			// 
			// radioMedium
			// 
			this.radioMedium.AutoSize = true;
			this.radioMedium.Location = new System.Drawing.Point(103, 20);
			this.radioMedium.Name = "radioMedium";
			this.radioMedium.Size = new System.Drawing.Size(62, 17);
			this.radioMedium.TabIndex = 2;
			this.radioMedium.TabStop = true;
			this.radioMedium.Text = "&Medium";
			this.radioMedium.UseVisualStyleBackColor = true;
			// 
			// radioHard
			// 
			this.radioHard.AutoSize = true;
			this.radioHard.Location = new System.Drawing.Point(209, 19);
			this.radioHard.Name = "radioHard";
			this.radioHard.Size = new System.Drawing.Size(48, 17);
			this.radioHard.TabIndex = 1;
			this.radioHard.TabStop = true;
			this.radioHard.Text = "&Hard";
			this.radioHard.UseVisualStyleBackColor = true;
			// 
			// radioEasy
			// 
			this.radioEasy.AutoSize = true;
			this.radioEasy.Location = new System.Drawing.Point(7, 20);
			this.radioEasy.Name = "radioEasy";
			this.radioEasy.Size = new System.Drawing.Size(48, 17);
			this.radioEasy.TabIndex = 0;
			this.radioEasy.TabStop = true;
			this.radioEasy.Text = "&Easy";
			this.radioEasy.UseVisualStyleBackColor = true;
			this.radioEasy.CheckedChanged += new System.EventHandler(this.radioEasy_CheckedChanged);
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(42, 127);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 25;
			this.btnHelp.Text = "&Help";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// frmOptions
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 157);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblAutoDynamicsFrequency);
			this.Controls.Add(this.trkbarAutoDynamicsFreq);
			this.Controls.Add(this.cmbMinLettersInWord);
			this.Controls.Add(this.lblMinLetters);
			this.Controls.Add(this.lblPercent);
			this.Controls.Add(this.lblPercentAutoDynamics);
			this.Controls.Add(this.trkbarPercentAutoDynamics);
			this.Controls.Add(this.txtScoreToWin);
			this.Controls.Add(this.lblScoreToWin);
			this.Controls.Add(this.chkAllowUserNonContig);
			this.Controls.Add(this.cmbMaxDynamicsPerRound);
			this.Controls.Add(this.lblMaxDynamicsPerRound);
			this.Controls.Add(this.chkAllowManualDynamics);
			this.Controls.Add(this.chkAllowNonContig);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.cmbRoundTime);
			this.Controls.Add(this.lblRoundTimeLimit);
			this.Controls.Add(this.lblDifficulty);
			this.Controls.Add(this.cmbDifficulty);
			this.Controls.Add(this.chkPenaltyForBadWord);
			this.Controls.Add(this.grpTraySize);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "frmOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Options";
			this.Load += new System.EventHandler(this.frmOptions_Load);
			this.grpTraySize.ResumeLayout(false);
			this.grpTraySize.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trkbarPercentAutoDynamics)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trkbarAutoDynamicsFreq)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
