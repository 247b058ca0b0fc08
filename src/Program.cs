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

            // The generator and the dictionary serve every game; frmMain's NewGame fills the
            // letter pool for the difficulty of the moment.
            Randomizer.Initialize();
            WordList.Initialize();

            Application.Run(new frmMain());

            WordList.WriteNewWordList();
        }
    }
}
