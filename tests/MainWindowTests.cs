/*
 * Drives frmMain by calling its private key, click and timer handlers through reflection, then
 * checks the labels, word list and game state a player would see. Open builds and shows a form and
 * lays the known letters on its tray. Type and Press feed the KeyDown handler, and EndRoundNow
 * runs the round timer's final tick. Dialogs opened modally at round or game end are answered by
 * WhenShown callbacks, which must be registered before the call that opens them.
 */
using System.Windows.Forms;
using Xunit;

namespace HectiwordsApp.Tests
{
    /// <summary>
    /// Plays the main window as a player does, through its keys, buttons and timers.
    /// </summary>
    public class MainWindowTests : WordGameTest
    {
        private frmMain m_oMain;

        /// <summary>
        /// Read again on each use, so it gives the game object the form holds at that moment.
        /// </summary>
        private Game TheGame
        {
            get { return Get<Game>(m_oMain, "m_oGame"); }
        }

        /// <summary>
        /// Looks up a control by its field name and returns the text it currently shows.
        /// </summary>
        private string Shown(string sLabel)
        {
            return Get<Control>(m_oMain, sLabel).Text;
        }

        private void Open()
        {
            m_oMain = new frmMain();
            m_oMain.Show();
            // Must follow Show, since the form deals its own tray on Load and these letters
            // replace that deal.
            Get<Tray>(m_oMain, "m_oTray").InitializeTray(KnownLetters);
        }

        private void Press(Keys eKeys)
        {
            // Calls the handler directly with the form as sender, skipping focus and real key
            // routing.
            Call(m_oMain, "frmMain_KeyDown", m_oMain, new KeyEventArgs(eKeys));
        }

        private void Type(string sWord)
        {
            // Enter submits the box's text, and the box is empty afterwards, as the first test
            // checks.
            Get<TextBox>(m_oMain, "txtWord").Text = sWord;
            Press(Keys.Enter);
        }

        private void EndRoundNow()
        {
            // With one second left, a single tick brings the countdown to zero and ends the round
            // without waiting on the real timer.
            Set(m_oMain, "m_iSecondsLeft", 1);
            Raise(m_oMain, "tmrRound_Tick");
        }

        [Fact]
        public void WordsScoreAndUndoGivesTheirPointsBack()
        {
            Open();
            ListBox lstWords = Get<ListBox>(m_oMain, "lstWords");

            // TREE earns 4 and JUMP, with letters not on the tray, costs its value, giving -22; so
            // JUMP is worth 26.
            Type("TREE");
            Type("JUMP");
            Assert.Equal(2, lstWords.Items.Count);
            Assert.Equal("Round score: -22", Shown("lblRoundScore"));
            Assert.Equal("JUMP", Shown("lblLastWord"));
            Assert.Equal("", Shown("txtWord"));

            // Escape undoes the last word, JUMP, giving back its 26 and showing TREE as the last
            // word again.
            Press(Keys.Escape);
            Assert.Equal("Round score: 4", Shown("lblRoundScore"));
            Assert.Equal("TREE", Shown("lblLastWord"));

            Type("QUIT");
            // Index 0 holds TREE. The score falls from 4 + 23 = 27 to 23 after the double-click,
            // so removing an entry takes back its points and QUIT moves to the top.
            lstWords.SelectedIndex = 0;
            Raise(m_oMain, "lstWords_DoubleClick");
            Assert.Equal("QUIT", lstWords.Items[0].ToString());
            Assert.Equal("Round score: 23", Shown("lblRoundScore"));
            Assert.Equal("QUIT", Shown("lblLastWord"));
        }

        [Fact]
        public void RoundEndsAtZeroAndEnterInTheEmptyBoxStartsTheNext()
        {
            Open();
            Type("TREE");
            Cube oCube = Get<Tray>(m_oMain, "m_oTray").TrayHolder[0, 0];

            // Ending the round hides the cubes, adds the round's 4 to the game score and moves the
            // round label on.
            EndRoundNow();
            Assert.False(TheGame.Playing);
            Assert.False(oCube.Visible);
            Assert.Equal("Game score: 4", Shown("lblGameScore"));
            Assert.Equal("Round 2 of 4", Shown("lblRound"));

            // With the word box empty, Enter starts the next round with a fresh two-minute clock
            // and an empty word list.
            Press(Keys.Enter);
            Assert.True(TheGame.Playing);
            Assert.True(oCube.Visible);
            Assert.Equal("2:00", Shown("lblTime"));
            Assert.Empty(Get<ListBox>(m_oMain, "lstWords").Items);
        }

        [Fact]
        public void ReportAddsAnUnknownWordToTheDictionary()
        {
            Open();
            Type("EERT");
            bool fAddShown = false;
            // Registered before EndRoundNow because the report opens modally inside it. The
            // callback runs from that modal loop, selects the EERT row and adds the word.
            WhenShown<frmReportBadWords>(oReport =>
            {
                fAddShown = Get<Button>(oReport, "btnAdd").Visible;
                Get<DataGridView>(oReport, "gridBadWords").Rows[0].Selected = true;
                Raise(oReport, "btnAdd_Click");
            });

            EndRoundNow();

            Assert.True(fAddShown);
            Assert.True(WordList.CheckWord("EERT"));
            // The main form is enabled again once the report closes; Dispose later removes EERT
            // from the word list.
            Assert.True(m_oMain.Enabled);
        }

        [Fact]
        public void DynamicChangesTheTrayAndFinishesBeforeTheRoundStops()
        {
            Open();
            Tray oTray = Get<Tray>(m_oMain, "m_oTray");
            string sBefore = Letters(oTray);
            // One second left, so the next tick would end the round if no dynamic were running.
            Set(m_oMain, "m_iSecondsLeft", 1);

            TheGame.DoDynamics(false);
            // With a dynamic running, this tick leaves the round playing and turns on the dynamics
            // timer.
            Raise(m_oMain, "tmrRound_Tick");
            Assert.True(TheGame.Playing);
            Assert.True(Get<Timer>(m_oMain, "tmrDynamics").Enabled);

            // Bounded at 10 ticks, so a dynamic that never finishes fails the assertions instead
            // of hanging the test.
            for (int i = 0; i < 10 && TheGame.DoingDynamics; i++)
            {
                Raise(m_oMain, "tmrDynamics_Tick");
            }
            Assert.False(Get<Timer>(m_oMain, "tmrDynamics").Enabled);
            Assert.NotEqual(sBefore, Letters(oTray));

            // Once the dynamic is over, the deferred end of the round happens on the next tick.
            Raise(m_oMain, "tmrRound_Tick");
            Assert.False(TheGame.Playing);
            Assert.False(TheGame.DoingDynamics);
        }

        private static string Letters(Tray oTray)
        {
            string sLetters = "";
            foreach (Cube oCube in oTray.TrayHolder)
            {
                // Hidden cubes count as an underscore, so the comparison also notices a cube that
                // vanished.
                sLetters += oCube.Visible ? oCube.Text : "_";
            }
            return sLetters;
        }

        [Fact]
        public void CtrlAAllowsNonContiguousWordsWhenTheOptionIsOn()
        {
            Open();
            Type("TONE");
            // With AllowUserNonContiguous off, Ctrl+A changes nothing, and TONE still costs its 6.
            Press(Keys.Control | Keys.A);
            Assert.Equal("Round score: -6", Shown("lblRoundScore"));

            Preferences.AllowUserNonContiguous = true;
            Press(Keys.Control | Keys.A);
            // LOAN jumps from L to O, which do not touch; it now scores 8, moving the round from
            // -6 to 2.
            Type("LOAN");
            Assert.Equal("Round score: 2", Shown("lblRoundScore"));
        }

        [Fact]
        public void RoundAllowsNonContiguousWordsFromItsStartWhenTheOptionIsOn()
        {
            // Set before Open so the round that starts with the form already allows non-contiguous
            // words; TONE then earns 6.
            Preferences.AllowNonContiguous = true;
            Open();

            Type("TONE");

            Assert.Equal("Round score: 6", Shown("lblRoundScore"));
        }

        [Theory]
        [InlineData(999, "Sorry")]
        [InlineData(1000, "Congratulations!")]
        [InlineData(2000, "Extraordinary!!")]
        public void GameOverJudgesTheScoreAndYesStartsANewGame(int iScore, string sSentiment)
        {
            // One round per game, so ending this round ends the game and shows the game-over form.
            Preferences.MaxRounds = 1;
            Open();
            // The score is written straight into the private field to try the sentiment
            // thresholds: 999 gets Sorry, while 1000 and 2000 get the higher ones.
            Set(TheGame, "m_iGameScore", iScore);
            string sShown = null;
            WhenShown<frmGameOver>(oGameOver =>
            {
                sShown = Get<Label>(oGameOver, "lblSentiment").Text;
                // Yes starts a new game at once, back at round 1 and playing.
                Get<Button>(oGameOver, "btnYes").PerformClick();
            });

            EndRoundNow();

            Assert.Equal(sSentiment, sShown);
            Assert.True(TheGame.GameInProgress);
            Assert.True(TheGame.Playing);
            Assert.Equal(1, TheGame.RoundNumber);
        }

        [Fact]
        public void GameOverAnsweredNoLeavesTheGameOver()
        {
            Preferences.MaxRounds = 1;
            Open();
            WhenShown<frmGameOver>(oGameOver =>
            {
                // Clearing this box is saved to the preference that is checked below.
                Get<CheckBox>(oGameOver, "chkStartImmediately").Checked = false;
                Get<Button>(oGameOver, "btnNo").PerformClick();
            });

            EndRoundNow();
            // Enter after the game ends this way starts nothing, and the Start button stays
            // disabled.
            Press(Keys.Enter);

            Assert.False(TheGame.GameInProgress);
            Assert.False(TheGame.Playing);
            Assert.False(Get<Button>(m_oMain, "btnStart").Enabled);
            Assert.False(Preferences.StartNewGameImmediately);
        }

        [Fact]
        public void GameOverIgnoresAStrayEnterWhileAWordWasInProgress()
        {
            Preferences.MaxRounds = 1;
            Preferences.DefaultGameOverNewGame = false;
            Open();
            // A word still being typed when time runs out; its Enter could land on the game-over
            // form.
            Get<TextBox>(m_oMain, "txtWord").Text = "TRE";
            bool fStayed = false;
            WhenShown<frmGameOver>(oGameOver =>
            {
                // The first accept press is ignored, so the form is still visible when the nested
                // callback polls for it.
                oGameOver.AcceptButton.PerformClick();
                WhenShown<frmGameOver>(oStillShown =>
                {
                    fStayed = true;
                    // Once the ignore timer's tick has run, the accept button acts; with
                    // DefaultGameOverNewGame off, it leaves the game over.
                    Raise(oStillShown, "tmrIgnoreStrayCR_Tick");
                    oStillShown.AcceptButton.PerformClick();
                });
            });

            EndRoundNow();

            Assert.True(fStayed);
            Assert.False(TheGame.GameInProgress);
        }

        [Fact]
        public void NewGameLetsTheOldTrayGoAndDealsTheChosenSize()
        {
            Open();
            Cube oOldCube = Get<Tray>(m_oMain, "m_oTray").TrayHolder[0, 0];
            // Both preferences take effect at the new game: a 5x5 tray is dealt and its cubes stay
            // hidden until Start is pressed.
            Preferences.TraySize = 5;
            Preferences.StartNewGameImmediately = false;

            Raise(m_oMain, "mnuNewGame_Click");

            Tray oTray = Get<Tray>(m_oMain, "m_oTray");
            Assert.IsType<Tray5x5>(oTray);
            // The old 4x4 tray's cubes are hidden when the new tray replaces it.
            Assert.False(oOldCube.Visible);
            Assert.False(TheGame.Playing);
            Assert.False(oTray.TrayHolder[4, 4].Visible);

            Raise(m_oMain, "btnStart_Click");
            Assert.True(oTray.TrayHolder[4, 4].Visible);
        }
    }
}
