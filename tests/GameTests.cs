/*
 * Drives Game directly on a tray laid with the base class's fixed letters. The tests check how
 * traced words score or cost points, how undo gives those points back, how letter dynamics change
 * cubes, and how rounds end and are dealt. Each test gets a fresh main window from the constructor
 * and reaches the form's private tray and game by reflection. It relies on the base class's
 * Dispose to put the static preferences and the word list back afterwards.
 */
using Xunit;

namespace HectiwordsApp.Tests
{
    public class GameTests : WordGameTest
    {
        private Tray m_oTray;
        private Game m_oGame;

        public GameTests()
        {
            // The main window deals the tray and the game on Load; the tests then lay known
            // letters on it.
            frmMain oMain = new frmMain();
            oMain.Show();
            // Both fields are private to the form, so Get reads them by reflection; they are the
            // same objects the form itself plays with.
            m_oTray = Get<Tray>(oMain, "m_oTray");
            m_oGame = Get<Game>(oMain, "m_oGame");
            // Replaces the letters dealt on Load, so words trace the same way in every test: the
            // top row reads T, R, E, E.
            m_oTray.InitializeTray(KnownLetters);
        }

        [Fact]
        public void WordTracedAcrossTouchingCubesScoresItsLetterValues()
        {
            // TREE runs along the top row, and as the first word of the round its value alone
            // gives the round score of 4.
            UndoElement oUndo = m_oGame.ScoreWord("TREE");

            Assert.False(oUndo.Bad);
            Assert.Equal(4, m_oGame.RoundScore);
            Assert.Contains("TREE", m_oGame.GoodRoundWords);
        }

        [Fact]
        public void DictionaryKnowsBuiltInWordsOnly()
        {
            // EERT traces on the tray (the top row read backwards) but is not in the word list;
            // Dispose removes it in case a test added it.
            Assert.True(WordList.CheckWord("TREE"));
            Assert.False(WordList.CheckWord("EERT"));
        }

        [Theory]
        [InlineData("STAR", 4)]      // diagonals touch
        [InlineData("QUIT", 23)]     // the Qu cube gives both letters: 18 + 3 + 1 + 1
        public void WordsThroughDiagonalsAndTheQuCubeScore(string sWord, int iValue)
        {
            // STAR goes S, T, A, R, where S to T and A to R are diagonal steps between the second
            // row and the first.
            m_oGame.ScoreWord(sWord);

            Assert.Equal(iValue, m_oGame.RoundScore);
        }

        [Theory]
        [InlineData("JUMP")]   // a letter not on the tray
        [InlineData("TONE")]   // letters on the tray that do not touch
        [InlineData("TRET")]   // a cube used twice
        [InlineData("TRE")]    // shorter than the minimum word length
        [InlineData("RESQ")]   // ends in Q: the Qu cube gives "QU", not a lone Q
        [InlineData("SQAI")]   // Q followed by a letter other than U
        [InlineData("QAIT")]   // the same at the start of the word
        public void WordThatCannotBeTracedCostsItsValue(string sWord)
        {
            // Each of these fails as a bad string, and with penalties on by default the round
            // score becomes the negative of the value the entry records.
            UndoElement oUndo = m_oGame.ScoreWord(sWord);

            Assert.True(oUndo.Bad);
            Assert.Equal(-oUndo.BWE.Value, m_oGame.RoundScore);
            Assert.Equal(BadWordEntry.BadWordReason.BadString, oUndo.BWE.Reason);
        }

        [Fact]
        public void VanishedCubeCannotBeUsed()
        {
            // [0, 0] is the top-left T, the only T next to an R, so hiding it leaves TREE with no
            // path.
            m_oTray.TrayHolder[0, 0].Visible = false;

            Assert.True(m_oGame.ScoreWord("TREE").Bad);
        }

        [Fact]
        public void RepeatedWordCostsItsValueAndUndoGivesItBack()
        {
            // The first TREE earns 4 and the repeat costs 4, leaving 0; the undo below removes
            // only the repeat.
            m_oGame.ScoreWord("TREE");
            m_oGame.ScoreWord("TREE");

            Assert.Equal(0, m_oGame.RoundScore);
            Assert.Equal(1, m_oGame.BadRoundWords.NumRepeatedWords);

            m_oGame.UnscoreLastWord();

            Assert.Equal(4, m_oGame.RoundScore);
            Assert.Empty(m_oGame.BadRoundWords.BadWords);
        }

        [Fact]
        public void WithoutPenaltiesBadWordsScoreNothingAndTheirUndoKeepsTheGoodWord()
        {
            // Preferences is static, so this would carry into later tests if Dispose did not set
            // it back to true.
            Preferences.PenaltyForBadWords = false;
            m_oGame.ScoreWord("TREE");
            m_oGame.ScoreWord("TREE");
            m_oGame.ScoreWord("JUMP");

            Assert.Equal(4, m_oGame.RoundScore);

            // Two undos take back JUMP and the repeated TREE, neither of which changed the score,
            // and the first TREE stays counted.
            m_oGame.UnscoreLastWord();
            m_oGame.UnscoreLastWord();

            Assert.Equal(4, m_oGame.RoundScore);
            Assert.Contains("TREE", m_oGame.GoodRoundWords);
            Assert.Empty(m_oGame.BadRoundWords.BadWords);
        }

        [Fact]
        public void NonContiguousWordScoresOnlyWhenAllowedForTheRound()
        {
            // TONE steps from the top-left T to the O two rows down, so it only scores with this
            // round flag set.
            m_oGame.TempAllowNonContig = true;

            Assert.False(m_oGame.ScoreWord("TONE").Bad);
        }

        [Fact]
        public void ScrabbleOptionScoresByTheFixedTable()
        {
            // Under the Scrabble table QUIT is Q 10, U 1, I 1, T 1, giving 13 instead of the 23
            // from the default values.
            Preferences.UseScrabbleValues = true;

            m_oGame.ScoreWord("QUIT");

            Assert.Equal(13, m_oGame.RoundScore);
        }

        [Fact]
        public void DynamicStartsBesideABlankCube()
        {
            // A new letter drawn from a spent letter pool leaves a cube blank...
            m_oTray.TrayHolder[0, 0].Text = "";

            // With a blank cube on the tray, DoDynamics(false) begins a dynamic, which
            // DoingDynamics then reports.
            m_oGame.DoDynamics(false);

            Assert.True(m_oGame.DoingDynamics);
        }

        [Fact]
        public void StrobeDynamicStillChangesTheLetterAndFinishes()
        {
            // Point(3, 3) is the bottom-right K cube; with Strobe, a single ContinueDynamic after
            // StartDynamic sets the new letter and ends the dynamic.
            NewLetterCubeDynamic oDynamic = new NewLetterCubeDynamic(m_oGame, CubeDynamic.Transitions.Strobe, new System.Drawing.Point(3, 3));
            oDynamic.NewLetter = "B";

            oDynamic.StartDynamic();
            oDynamic.ContinueDynamic();

            Assert.False(m_oGame.DoingDynamics);
            Assert.Equal("B", m_oTray.TrayHolder[3, 3].Text);
        }

        [Fact]
        public void RoundEndMovesUnknownWordsToTheReportButKeepsTheirPoints()
        {
            // EERT traces and earns 4 during play. StopRound moves it from the good words to the
            // not-in-dictionary report, the game score keeps the 4, and the round number advances
            // to 2.
            m_oGame.ScoreWord("EERT");
            m_oGame.StopRound();

            Assert.Equal(1, m_oGame.BadRoundWords.NumNotInDictionary);
            Assert.Empty(m_oGame.GoodRoundWords);
            Assert.Equal(4, m_oGame.GameScore);
            Assert.Equal(2, m_oGame.RoundNumber);
        }

        [Fact]
        public void DealtRoundUsesEveryCubeAndHasAVowel()
        {
            // Dealing a new game and round replaces the known letters, so this checks the deal
            // itself: no cube left blank and at least one vowel, judged by each cube's first
            // letter.
            m_oGame.StartNewGame();
            m_oGame.StartRound();

            int iVowels = 0;
            foreach (Cube oCube in m_oTray.TrayHolder)
            {
                Assert.NotEqual("", oCube.Text);
                if (Preferences.IsVowel(oCube.Text[0]))
                {
                    iVowels++;
                }
            }
            Assert.True(iVowels >= 1);
        }
    }
}
