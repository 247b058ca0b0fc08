using System;
using System.Windows.Forms;

namespace HectiwordsApp
{
    /// <summary>
    /// The word game's start: prepares the static classes, runs the main window and, when the
    /// program ends, writes the session's new words to NewWords.txt.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The generator, the letter pool and the dictionary are all read by the first game.
            Randomizer.Initialize();
            LetterFrequencyList.Initialize();
            WordList.Initialize();

            Application.Run(new frmMain());

            WordList.WriteNewWordList();
        }
    }
}
