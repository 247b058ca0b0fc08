/*
 * End-of-game dialog that shows a sentiment heading and a results line, asks Yes or No, and offers
 * a checkbox for starting the next game immediately. Callers set ResultText, Sentiment,
 * PlayAgainDefault, StartImmediately and WordInProgress on it. StartImmediately also reflects any
 * change the user makes to the checkbox. While WordInProgress is true it holds the dialog open,
 * blocking both buttons and the close itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace HectiwordsApp {
    public class frmGameOver : Form {
        private bool m_fWordInProgress;
        private bool m_fPlayAgainDefault = true;
        private bool m_fStartImmediately = true;

        private System.ComponentModel.IContainer components;
        private Label lblGameResults;
        private Button btnYes;
        private Label lblSentiment;
        private Timer tmrIgnoreStrayCR;
        private CheckBox chkStartImmediately;
        private Button btnNo;

        public frmGameOver() {
            InitializeComponent();
        }

        /// <summary>
        /// Setting it also ticks or unticks the checkbox, whose CheckedChanged handler writes the
        /// same value back, so the field and the box stay equal whichever side changes.
        /// </summary>
        public bool StartImmediately {
            get {
                return m_fStartImmediately;
            }
            set {
                m_fStartImmediately = value;
                chkStartImmediately.Checked = m_fStartImmediately;
            }
        }

        /// <summary>
        /// Chooses which button Enter presses: Yes when true, No when false.
        /// </summary>
        public bool PlayAgainDefault {
            get {
                return m_fPlayAgainDefault;
            }
            set {
                m_fPlayAgainDefault = value;
                if ( m_fPlayAgainDefault ) {
                    AcceptButton = btnYes;
                }
                else {
                    AcceptButton = btnNo;
                }
            }
        }

        /// <summary>
        /// While this is true, Yes and No do not close the form; the timer started on Load
        /// clears it after 1500 ms.
        /// </summary>
        public bool WordInProgress {
            get {
                return m_fWordInProgress;
            }
            set {
                m_fWordInProgress = value;
            }
        }

        public string ResultText {
            get {
                return lblGameResults.Text;
            }
            set {
                lblGameResults.Text = value;
            }
        }

        public enum Sentiments {
            Congratulations,
            Sorry,
            Extraordinary
        }

        /// <summary>
        /// Write-only: each member sets both the heading text and its color, and a value outside
        /// the enum leaves the label unchanged.
        /// </summary>
        public Sentiments Sentiment {
            set {
                switch ( value ) {
                    case Sentiments.Congratulations:
                        lblSentiment.Text = "Congratulations!";
                        lblSentiment.ForeColor = Color.Red;
                        break;
                    case Sentiments.Sorry:
                        lblSentiment.Text = "Sorry";
                        lblSentiment.ForeColor = Color.Blue;
                        break;
                    case Sentiments.Extraordinary:
                        lblSentiment.Text = "Extraordinary!!";
                        lblSentiment.ForeColor = Color.Purple;
                        break;
                }
            }
        }

        private void frmGameOver_Load(object sender, System.EventArgs e) {
            tmrIgnoreStrayCR.Enabled = true;
        }

        /// <summary>
        /// The timer is never disabled, so it keeps firing every 1500 ms; setting WordInProgress to
        /// true after Load therefore holds only until the next tick.
        /// </summary>
        private void tmrIgnoreStrayCR_Tick(object sender, System.EventArgs e) {
            m_fWordInProgress = false;
        }

        /// <summary>
        /// Hides the form rather than disposing it, so the instance and its settings stay alive
        /// after the answer.
        /// </summary>
        private void btnYes_Click(System.Object sender, System.EventArgs e) {
            if ( !m_fWordInProgress ) {
                this.Hide();
                m_fWordInProgress = false;
            }
        }

        /// <summary>
        /// Same guard as Yes; the chosen answer reaches the caller through the button's
        /// DialogResult, not through this handler.
        /// </summary>
        private void btnNo_Click(System.Object sender, System.EventArgs e) {
            if ( !m_fWordInProgress ) {
                this.Hide();
                m_fWordInProgress = false;
            }
        }

        /// <summary>
        /// Yes and No close the dialog through their DialogResult before their Click handlers
        /// run, so the close itself is held back while a word is in progress.
        /// </summary>
        private void frmGameOver_FormClosing(object sender, FormClosingEventArgs e) {
            if ( m_fWordInProgress ) {
                e.Cancel = true;
            }
        }

        private void chkStartImmediately_CheckedChanged(System.Object sender, System.EventArgs e) {
            m_fStartImmediately = chkStartImmediately.Checked;
        }

        protected override void Dispose(bool disposing) {
            if ( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Yes starts as AcceptButton and the checkbox starts checked, matching
        /// the field defaults. The 1500 ms timer is created disabled.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblGameResults = new Label();
            this.btnYes = new Button();
            this.lblSentiment = new Label();
            this.tmrIgnoreStrayCR = new Timer(this.components);
            this.chkStartImmediately = new CheckBox();
            this.btnNo = new Button();
            this.SuspendLayout();
            // 
            // lblGameResults
            // 
            this.lblGameResults.AutoSize = true;
            this.lblGameResults.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblGameResults.Location = new Point(12, 39);
            this.lblGameResults.Name = "lblGameResults";
            this.lblGameResults.Size = new Size(12, 17);
            this.lblGameResults.TabIndex = 0;
            this.lblGameResults.Text = "t";
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = DialogResult.Yes;
            this.btnYes.Location = new Point(205, 81);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(75, 23);
            this.btnYes.TabIndex = 2;
            this.btnYes.Text = "&Yes";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // lblSentiment
            // 
            this.lblSentiment.AutoSize = true;
            this.lblSentiment.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSentiment.Location = new Point(11, 9);
            this.lblSentiment.Name = "lblSentiment";
            this.lblSentiment.Size = new Size(141, 20);
            this.lblSentiment.TabIndex = 3;
            this.lblSentiment.Text = "Congratulations!";
            // 
            // tmrIgnoreStrayCR
            // 
            this.tmrIgnoreStrayCR.Interval = 1500;
            this.tmrIgnoreStrayCR.Tick += new EventHandler(this.tmrIgnoreStrayCR_Tick);
            // 
            // chkStartImmediately
            // 
            this.chkStartImmediately.AutoSize = true;
            this.chkStartImmediately.Checked = true;
            this.chkStartImmediately.CheckState = CheckState.Checked;
            this.chkStartImmediately.Location = new Point(15, 59);
            this.chkStartImmediately.Name = "chkStartImmediately";
            this.chkStartImmediately.Size = new Size(166, 17);
            this.chkStartImmediately.TabIndex = 5;
            this.chkStartImmediately.Text = "Start new game  immediately?";
            this.chkStartImmediately.UseVisualStyleBackColor = true;
            this.chkStartImmediately.CheckedChanged += new EventHandler(this.chkStartImmediately_CheckedChanged);
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = DialogResult.No;
            this.btnNo.Location = new Point(124, 81);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(75, 23);
            this.btnNo.TabIndex = 6;
            this.btnNo.Text = "&No";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            // 
            // frmGameOver
            // 
            this.AcceptButton = this.btnYes;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(292, 111);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.chkStartImmediately);
            this.Controls.Add(this.lblSentiment);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.lblGameResults);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Name = "frmGameOver";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Game Over";
            this.Load += new EventHandler(this.frmGameOver_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmGameOver_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
