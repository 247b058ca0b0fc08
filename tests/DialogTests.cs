/*
 * Drives the Options, Help and Edit Word List dialogs without a user. Get reads private controls
 * by name, and Raise invokes a named click handler; both come from WordGameTest. Each test shows
 * its form before touching it, then checks the static Preferences and WordList that the dialogs
 * change.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HectiwordsApp.Tests
{
    public class DialogTests : WordGameTest
    {
        [Fact]
        public void OptionsShowTheStoredDifficultyAndOkKeepsIt()
        {
            // Set before the dialog is built, so its radio buttons and combo box start from it.
            Preferences.DifficultyLevel = Preferences.Difficulty.Easy;
            frmOptions oOptions = new frmOptions();
            oOptions.Show();

            Assert.True(Get<RadioButton>(oOptions, "radioEasy").Checked);
            Assert.False(Get<RadioButton>(oOptions, "radioHard").Checked);
            Assert.Equal(0, Get<ComboBox>(oOptions, "cmbDifficulty").SelectedIndex);

            Raise(oOptions, "btnOK_Click");
            Assert.Equal(Preferences.Difficulty.Easy, Preferences.DifficultyLevel);
        }

        [Fact]
        public void HelpOpensOverOptionsWithTheRulesAndCloses()
        {
            frmOptions oOptions = new frmOptions();
            oOptions.Show();
            string sRules = null;
            // Registers the steps to take on the Help dialog before the click that opens it.
            WhenShown<frmHelp>(oHelp =>
            {
                sRules = Get<TextBox>(oHelp, "txtHelp").Text;
                Get<Button>(oHelp, "btnClose").PerformClick();
            });

            Raise(oOptions, "btnHelp_Click");

            // Checks that MinWordLength reached the {0} placeholder.
            Assert.Contains("at least " + Preferences.MinWordLength + " letters", sRules);
        }

        private frmEditWords m_oEdit;

        /// <summary>
        /// Types the word into the candidate box, then invokes the handler named by sButton.
        /// </summary>
        private void Candidate(string sWord, string sButton)
        {
            Get<TextBox>(m_oEdit, "txtCandidate").Text = sWord;
            Raise(m_oEdit, sButton);
        }

        private string Status
        {
            get { return Get<ToolStripStatusLabel>(m_oEdit, "stsStripStatus").Text; }
        }

        [Fact]
        public void EditWordListFindsListsAndDeletesWords()
        {
            m_oEdit = new frmEditWords();
            m_oEdit.Show();
            ListBox lstWords = Get<ListBox>(m_oEdit, "lstWords");
            Assert.Equal(WordList.Items.Count + " words in dictionary.", Status);

            // Listing the Q words expects QUIT to be in the dictionary.
            Raise(m_oEdit, "toolBtnQ_Click");
            Assert.Contains("QUIT", lstWords.Items.Cast<string>());

            Candidate("QUIT", "btnFind_Click");
            Assert.Equal("QUIT", lstWords.SelectedItem);

            Candidate("QUIT", "btnDelete_Click");
            Assert.DoesNotContain("QUIT", lstWords.Items.Cast<string>());
            Assert.False(WordList.CheckWord("QUIT"));
            Candidate("QUIT", "btnFind_Click");
            Assert.Equal("QUIT not found.", Status);
        }

        [Fact]
        public void AddedWordsReachNewWordsTxtUnlessDeleted()
        {
            // A fresh temporary folder receives NewWords.txt, which WriteNewWordList writes to the
            // current directory.
            string sFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(sFolder);
            string sWas = Environment.CurrentDirectory;
            m_oEdit = new frmEditWords();
            m_oEdit.Show();

            Candidate("ZORBLE", "btnAdd_Click");
            Candidate("QWERTY", "btnAdd_Click");
            Assert.Equal("QWERTY", Get<ListBox>(m_oEdit, "lstWords").SelectedItem);
            // Deleting an added word also takes it out of the session's new words, leaving only
            // QWERTY.
            Candidate("ZORBLE", "btnDelete_Click");
            try
            {
                Environment.CurrentDirectory = sFolder;
                WordList.WriteNewWordList();
            }
            finally
            {
                // Restored in finally, so later tests do not run in the temporary folder.
                Environment.CurrentDirectory = sWas;
            }

            Assert.Equal(new[] { "QWERTY" }, File.ReadAllLines(Path.Combine(sFolder, "NewWords.txt")));
        }
    }
}
