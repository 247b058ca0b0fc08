using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HectiwordsApp.Tests
{
    /// <summary>
    /// Prepares the static classes once, as Program.Main and the first NewGame do, and puts the
    /// preferences back to their defaults after each test.
    /// </summary>
    public abstract class WordGameTest : IDisposable
    {
        private static bool s_fInitialized;

        // Screen rows of the tray used by the tests (column-major order of Tray.InitializeTray):
        //   T R E  E
        //   A S Qu I
        //   O N L  T
        //   X Z W  K
        protected static readonly List<string> KnownLetters = new List<string> {
            "T", "R", "E", "E", "A", "S", "Qu", "I", "O", "N", "L", "T", "X", "Z", "W", "K" };

        protected WordGameTest()
        {
            if (!s_fInitialized)
            {
                Randomizer.Initialize();
                LetterFrequencyList.Initialize();
                WordList.Initialize();
                s_fInitialized = true;
            }
        }

        public void Dispose()
        {
            Preferences.TraySize = 4;
            Preferences.DifficultyLevel = Preferences.Difficulty.Hard;
            Preferences.MaxRounds = 4;
            Preferences.AllowNonContiguous = false;
            Preferences.AllowUserNonContiguous = false;
            Preferences.UseScrabbleValues = false;
            Preferences.StartNewGameImmediately = true;
            Preferences.PenaltyForBadWords = true;
            Preferences.DefaultGameOverNewGame = true;
            // Words that tests add to or delete from the dictionary...
            foreach (string sWord in new[] { "EERT", "QWERTY", "ZORBLE" })
            {
                WordList.RemoveWord(sWord);
            }
            if (!WordList.CheckWord("QUIT"))
            {
                WordList.Items.Add("QUIT");
            }
            foreach (Form oForm in Application.OpenForms.Cast<Form>().ToList())
            {
                oForm.Dispose();
            }
        }

        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        protected static T Get<T>(object oTarget, string sField)
        {
            return (T)oTarget.GetType().GetField(sField, Any).GetValue(oTarget);
        }

        protected static void Set(object oTarget, string sField, object oValue)
        {
            oTarget.GetType().GetField(sField, Any).SetValue(oTarget, oValue);
        }

        protected static void Call(object oTarget, string sMethod, params object[] aArgs)
        {
            oTarget.GetType().GetMethod(sMethod, Any).Invoke(oTarget, aArgs);
        }

        /// <summary>
        /// Runs an event handler the way its control would.
        /// </summary>
        protected static void Raise(object oTarget, string sHandler)
        {
            Call(oTarget, sHandler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Acts on the next shown form of type T from inside the modal loop that shows it.
        /// </summary>
        protected static void WhenShown<T>(Action<T> oAct) where T : Form
        {
            Timer oTimer = new Timer();
            oTimer.Interval = 50;
            oTimer.Tick += delegate
            {
                foreach (Form oForm in Application.OpenForms)
                {
                    if (oForm is T && oForm.Visible)
                    {
                        oTimer.Stop();
                        oAct((T)oForm);
                        return;
                    }
                }
            };
            oTimer.Start();
        }
    }
}
