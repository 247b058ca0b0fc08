/*
 * Shows the game's rules in a read-only, scrolling text box, filling HelpText's placeholders from
 * Preferences when the form is built. The text is formatted once, in the constructor, so a
 * preference changed while the dialog is open shows only the next time it opens.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace HectiwordsApp {
    /// <summary>
    /// Read-only help dialog with the game's rules, opened from the Options dialog. Close carries
    /// DialogResult.OK and ends the dialog.
    /// </summary>
    public class frmHelp : Form {
        /// <summary>
        /// {0} is the current minimum word length, {1} the rounds in a game and {2} the points
        /// needed to win.
        /// </summary>
        private const string HelpText =
            "THE TRAY\r\n" +
            "Each round deals a tray of letter cubes. Start a round with Start, or with Enter in an " +
            "empty word box, and find words before the clock runs out. A game has {1} rounds, and " +
            "{2} points win it.\r\n\r\n" +
            "WORDS\r\n" +
            "A word has at least {0} letters and is traced through cubes that touch, across, up, " +
            "down or diagonally; each cube is used once in a word. Type the word and press Enter. " +
            "The Qu cube stands for both letters: type QU.\r\n\r\n" +
            "SCORING\r\n" +
            "A word scores the sum of its letter values. Under Scoring in Options, Letter " +
            "Frequency makes rare letters worth more (E is 1, Q is 18); the other choice uses a " +
            "fixed table where most letters are 1 to 5 and Q and Z are 10.\r\n" +
            "A word that cannot be traced on the tray, or a word already scored in the round, " +
            "costs its value instead.\r\n\r\n" +
            "END OF A ROUND\r\n" +
            "At 0:00 the round's words are checked against the dictionary. A report lists the " +
            "invalid, repeated and unknown words; Add puts a selected unknown word in the " +
            "dictionary.\r\n\r\n" +
            "CUBES THAT MOVE\r\n" +
            "During a round two cubes may swap their letters, a cube may change to a new letter, " +
            "or a cube may vanish.\r\n\r\n" +
            "DIFFICULTY\r\n" +
            "Easy deals letters by their natural frequency, puts at least two vowels in every " +
            "tray and never makes a cube vanish. Medium and Hard deal from a randomly mixed pool " +
            "with one (Medium) or two (Hard) extra sets of less common letters, with at least " +
            "one vowel in a tray.\r\n\r\n" +
            "UNDO\r\n" +
            "Escape takes back the last word; a double-click on a word in the list takes that " +
            "word back.";

        /// <summary>
        /// Multiline, read-only and out of the tab order, so keyboard focus goes to btnClose
        /// instead.
        /// </summary>
        private TextBox txtHelp;
        private Button btnClose;

        public frmHelp() {
            InitializeComponent();
            // InitializeComponent has to run first, as txtHelp is null until it does. The three
            // arguments fill {0}, {1} and {2} in that order, so any literal brace added to
            // HelpText must be doubled, as {{ or }}, or String.Format throws a FormatException.
            txtHelp.Text = String.Format(HelpText, Preferences.MinWordLength, Preferences.MaxRounds,
                                         Preferences.PointsNeededToWin);
        }

        /// <summary>
        /// btnClose is both the AcceptButton and the CancelButton, so Enter and Escape close the
        /// dialog the same way the button does.
        /// </summary>
        private void InitializeComponent() {
            this.txtHelp = new TextBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Location = new Point(12, 12);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = ScrollBars.Vertical;
            this.txtHelp.Size = new Size(400, 300);
            this.txtHelp.TabIndex = 0;
            this.txtHelp.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new Point(337, 320);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmHelp
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(424, 352);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtHelp);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
