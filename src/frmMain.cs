/*
 * Runs one game at a time: NewGame builds a tray of the chosen size and a Game over it, StartRound
 * opens a round, the one-second round timer counts m_iSecondsLeft down to EndRound, and EndRound
 * calls GameOver once the round count passes Preferences.MaxRounds. Enter in the form's KeyDown
 * handler sends each word to the Game, and lstWords keeps one UndoElement per scored word, in
 * scoring order, for the two undo paths. The dynamics timer only forwards its ticks to the Game,
 * and public members let other code start, stop and pace it. UpdateDisplay rereads the Game after
 * every change.
 */
using System;
using System.Windows.Forms;

namespace HectiwordsApp
{
    /// <summary>
    /// The word game's main window. It holds the playing field the tray is laid out on, starts
    /// games and rounds, takes the player's words and runs the round and dynamics timers and the
    /// game's dialogs.
    /// </summary>
    public partial class frmMain : Form
    {
        #region Local Variables

        // Room for a 5x5 tray of cubes...
        private const int PlayingFieldSize = 300;

        /// <summary>
        /// Replaced on every NewGame; the old tray is released through LetReferencesGo first.
        /// </summary>
        private Tray m_oTray;
        /// <summary>
        /// Set first by NewGame from frmMain_Load. The handlers below use it without a null check
        /// and rely on that.
        /// </summary>
        private Game m_oGame;
        /// <summary>
        /// Counts from Preferences.TimeLimit down to 0. A value of 0 also makes EnterWord ignore
        /// words.
        /// </summary>
        private int m_iSecondsLeft;

        #endregion Local Variables

        #region Constructors

        public frmMain()
        {
            InitializeComponent();
            // Set after InitializeComponent, so the preference wins over the designer's colour.
            BackColor = Preferences.FormBackColor;
        }

        #endregion Constructors

        #region Properties/Accessor Functions

        public int PlayingFieldLeft
        {
            get { return 12; }
        }

        public int PlayingFieldTop
        {
            // Keeps a 12-pixel gap below the menu strip. With the designer's 24-pixel strip at y
            // 0, this gives 36.
            get { return menuMain.Bottom + 12; }
        }

        public int PlayingFieldWidth
        {
            get { return PlayingFieldSize; }
        }

        public int PlayingFieldHeight
        {
            get { return PlayingFieldSize; }
        }

        /// <summary>
        /// Works directly on tmrDynamics, which the designer sets to 250 ms.
        /// </summary>
        public int DynamicTimerInterval
        {
            get { return tmrDynamics.Interval; }
            set { tmrDynamics.Interval = value; }
        }

        #endregion Properties/Accessor Functions

        #region Dynamics Timer Support

        public void StartDynamicsTimer()
        {
            tmrDynamics.Start();
        }

        public void StopDynamicsTimer()
        {
            tmrDynamics.Stop();
        }

        private void tmrDynamics_Tick(object sender, EventArgs e)
        {
            // The form keeps no dynamics state; each tick is handed to the Game as it is.
            m_oGame.ContinueDynamics();
        }

        #endregion Dynamics Timer Support

        #region Games and Rounds

        /// <summary>
        /// Lets the old tray go and deals a new game on a tray of Preferences.TraySize. Its first
        /// round begins at once when Preferences.StartNewGameImmediately is on, else it waits for
        /// Start.
        /// </summary>
        private void NewGame()
        {
            // Both timers stop first, so no tick reaches the old Game or tray while they are being
            // replaced.
            tmrRound.Stop();
            tmrDynamics.Stop();
            if (m_oTray != null)
            {
                m_oTray.LetReferencesGo();
            }

            // Any TraySize other than 5 gives a 4x4 tray.
            if (Preferences.TraySize == 5)
            {
                m_oTray = new Tray5x5(this);
            }
            else
            {
                m_oTray = new Tray4x4(this);
            }
            m_oGame = new Game(m_oTray);

            // The letter pool follows the difficulty chosen since the last game...
            LetterFrequencyList.Initialize();
            m_oGame.StartNewGame();
            m_oTray.CenterTray();
            m_oTray.Show(false);

            // Clears the previous game's words and shows the full time limit before any round
            // starts.
            lstWords.Items.Clear();
            m_iSecondsLeft = Preferences.TimeLimit;
            UpdateDisplay();

            if (Preferences.StartNewGameImmediately)
            {
                StartRound();
            }
        }

        private void StartRound()
        {
            // Start, Enter and the immediate start all call this, so a second start during a
            // round, or a start with no game in progress, is ignored here.
            if (m_oGame.Playing || !m_oGame.GameInProgress)
            {
                return;
            }

            m_oGame.StartRound();
            // StartRound turns non-contiguous words off; the option turns them on for the round.
            m_oGame.TempAllowNonContig = Preferences.AllowNonContiguous;
            m_oGame.ResetLastGoodWord();
            // Playing is set only after the Game has opened the round. It gates word entry, both
            // undo paths, F2 and Ctrl+A.
            m_oGame.Playing = true;

            lstWords.Items.Clear();
            txtWord.Clear();
            m_iSecondsLeft = Preferences.TimeLimit;
            // The tray is shown with true only while a round runs; NewGame and EndRound show it
            // with false.
            m_oTray.Show(true);
            UpdateDisplay();
            tmrRound.Start();
            txtWord.Focus();
        }

        private void tmrRound_Tick(object sender, EventArgs e)
        {
            // With a TimeLimit of 180, the 180th tick brings the count to 0, and HandleRoundTimer
            // and the display see 0.
            if (m_iSecondsLeft > 0)
            {
                m_iSecondsLeft--;
                m_oGame.HandleRoundTimer(m_iSecondsLeft);
                UpdateDisplay();
            }

            // A dynamic still running at 0:00 finishes before the round stops...
            if ((m_iSecondsLeft == 0) && !m_oGame.DoingDynamics)
            {
                // While DoingDynamics stays true, the timer keeps ticking at 0 and this test
                // repeats every second until the dynamic ends.
                EndRound();
            }
        }

        /// <summary>
        /// Stops the round with its dictionary check, reports its bad words, and ends the game
        /// after Preferences.MaxRounds rounds.
        /// </summary>
        private void EndRound()
        {
            // Stops the timer first, so no tick can call EndRound again while a modal dialog below
            // is open.
            tmrRound.Stop();
            // Read before StopRound and before txtWord is cleared below, so the report and
            // game-over dialogs learn whether the player was in the middle of a word.
            bool fWordInProgress = (txtWord.Text.Length > 0);

            m_oGame.StopRound();
            m_oTray.Show(false);
            UpdateDisplay();

            if (m_oGame.BadRoundWords.BadWords.Count > 0)
            {
                frmReportBadWords oReport = new frmReportBadWords();
                oReport.TheGame = m_oGame;
                oReport.WordInProgress = fWordInProgress;
                oReport.ShowDialog(this);
                oReport.Dispose();
                // The report ends by hiding itself, which under Mono leaves its owner disabled...
                Enabled = true;
            }
            txtWord.Clear();

            // RoundNumber is treated as the number of the next round, as is the RoundNumber - 1 in
            // GameOver: with MaxRounds 4, a value of 5 ends the game.
            if (m_oGame.RoundNumber > Preferences.MaxRounds)
            {
                GameOver(fWordInProgress);
            }
        }

        private void GameOver(bool fWordInProgress)
        {
            // The score and target are read before StopGame and feed the result text and the
            // sentiment.
            int iGameScore = m_oGame.GameScore;
            int iNeeded = Preferences.PointsNeededToWin;

            m_oGame.StopGame();
            UpdateDisplay();

            frmGameOver oGameOver = new frmGameOver();
            oGameOver.ResultText = String.Format("Score: {0} in {1} rounds ({2} to win)",
                                                 iGameScore, m_oGame.RoundNumber - 1, iNeeded);
            // With 100 points needed: 200 or more is Extraordinary, 100 to 199 is Congratulations,
            // and less is Sorry.
            if (iGameScore >= 2 * iNeeded)
            {
                oGameOver.Sentiment = frmGameOver.Sentiments.Extraordinary;
            }
            else if (iGameScore >= iNeeded)
            {
                oGameOver.Sentiment = frmGameOver.Sentiments.Congratulations;
            }
            else
            {
                oGameOver.Sentiment = frmGameOver.Sentiments.Sorry;
            }
            oGameOver.PlayAgainDefault = Preferences.DefaultGameOverNewGame;
            oGameOver.StartImmediately = Preferences.StartNewGameImmediately;
            oGameOver.WordInProgress = fWordInProgress;

            DialogResult eAnswer = oGameOver.ShowDialog(this);
            // The dialog's start-immediately choice is stored whatever the answer. It applies to
            // this NewGame and to later ones.
            Preferences.StartNewGameImmediately = oGameOver.StartImmediately;
            oGameOver.Dispose();

            if (eAnswer == DialogResult.Yes)
            {
                NewGame();
            }
        }

        #endregion Games and Rounds

        #region Words

        private void EnterWord()
        {
            // The box is cleared even when the word is then ignored, so each Enter starts a fresh
            // word.
            string sWord = txtWord.Text.Trim();
            txtWord.Clear();

            // A count of 0 while Playing is still true occurs when a dynamic holds the round open
            // past 0:00. Words typed then are not scored.
            if ((sWord.Length == 0) || !m_oGame.Playing || (m_iSecondsLeft == 0))
            {
                return;
            }

            // Each word goes into the list in the order it was scored, whatever its score, and
            // AddNewGoodWord gets every such word.
            UndoElement oUndo = m_oGame.ScoreWord(sWord);
            lstWords.Items.Add(oUndo);
            m_oGame.AddNewGoodWord(sWord);
            UpdateDisplay();
        }

        private void UndoLastWord()
        {
            if (!m_oGame.Playing || (lstWords.Items.Count == 0))
            {
                return;
            }

            // Undoes EnterWord's steps: score, list entry, last word.
            m_oGame.UnscoreLastWord();
            lstWords.Items.RemoveAt(lstWords.Items.Count - 1);
            m_oGame.RemoveLastGoodWord();
            UpdateDisplay();
        }

        private void lstWords_DoubleClick(object sender, EventArgs e)
        {
            // SelectedItem is null when no item is selected, so the cast gives null and the click
            // is ignored.
            UndoElement oUndo = lstWords.SelectedItem as UndoElement;

            if (!m_oGame.Playing || (oUndo == null))
            {
                return;
            }

            m_oGame.UnscoreWord(oUndo);
            lstWords.Items.RemoveAt(lstWords.SelectedIndex);

            // The last word shown follows the words left in the list...
            m_oGame.ResetLastGoodWord();
            // Replays the words left in the list in order, so the last word shown becomes the last
            // remaining entry.
            foreach (UndoElement oElement in lstWords.Items)
            {
                m_oGame.AddNewGoodWord(oElement.DisplayMember);
            }
            UpdateDisplay();
            txtWord.Focus();
        }

        private void UpdateDisplay()
        {
            // 125 seconds shows as 2:05.
            lblTime.Text = String.Format("{0}:{1:00}", m_iSecondsLeft / 60, m_iSecondsLeft % 60);
            // Math.Min keeps the label at "Round 4 of 4" after RoundNumber passes MaxRounds.
            lblRound.Text = String.Format("Round {0} of {1}",
                                          Math.Min(m_oGame.RoundNumber, Preferences.MaxRounds), Preferences.MaxRounds);
            lblRoundScore.Text = "Round score: " + m_oGame.RoundScore.ToString();
            lblGameScore.Text = "Game score: " + m_oGame.GameScore.ToString();
            lblLastWord.Text = m_oGame.GetLastGoodWord();
            btnStart.Enabled = m_oGame.GameInProgress && !m_oGame.Playing;
        }

        #endregion Words

        #region Event Handlers

        private void frmMain_Load(object sender, EventArgs e)
        {
            NewGame();
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before txtWord sees them.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter with an empty box between rounds starts a round. Otherwise the word is
                    // entered, and EnterWord ignores it if no round is running.
                    if ((txtWord.Text.Length == 0) && !m_oGame.Playing)
                    {
                        StartRound();
                    }
                    else
                    {
                        EnterWord();
                    }
                    e.SuppressKeyPress = true;
                    break;

                case Keys.Escape:
                    UndoLastWord();
                    e.SuppressKeyPress = true;
                    break;

                case Keys.F2:
                    if (Preferences.AllowManualDynamics && m_oGame.ManualDynamicsOK && m_oGame.Playing)
                    {
                        m_oGame.DoDynamics(true);
                    }
                    break;

                case Keys.A:
                    // Plain A also lands here, but without Control nothing is suppressed and the
                    // letter is typed. The setting lasts until the next StartRound.
                    if (e.Control && Preferences.AllowUserNonContiguous && m_oGame.Playing)
                    {
                        m_oGame.TempAllowNonContig = true;
                        e.SuppressKeyPress = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Only the letters A to Z reach the word box, as the letter values know no others.
        /// </summary>
        private void txtWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            char cKey = Char.ToUpperInvariant(e.KeyChar);

            // Control characters such as Backspace pass. A lowercase q passes as Q, and the box's
            // upper casing shows it upper case. Digits and letters such as É fall outside A to Z
            // and are dropped.
            e.Handled = !Char.IsControl(cKey) && ((cKey < 'A') || (cKey > 'Z'));
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            StartRound();
        }

        private void mnuNewGame_Click(object sender, EventArgs e)
        {
            NewGame();
        }

        private void mnuOptions_Click(object sender, EventArgs e)
        {
            // A difficulty or tray size chosen here is read only at the next NewGame.
            frmOptions oOptions = new frmOptions();
            oOptions.ShowDialog(this);
            oOptions.Dispose();
        }

        private void mnuEditWords_Click(object sender, EventArgs e)
        {
            frmEditWords oEditWords = new frmEditWords();
            oEditWords.ShowDialog(this);
            oEditWords.Dispose();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Closing the main form ends Application.Run, after which Program writes the session's
            // new words.
            Close();
        }

        #endregion Event Handlers
    }
}
