/*
 * Holds the game's settings in static fields with built-in defaults, read and written by the rest
 * of the program through static properties. Most setters store whatever they are given without
 * checking it. MinWordLength throws on an out-of-range value, and AutoDynamicsFrequency silently
 * ignores one. IsVowel is a small letter helper kept beside the settings. Because everything is
 * static, a change made anywhere is seen by every later reader in the same process.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace HectiwordsApp {
    public static class Preferences {
        /// <summary>
        /// Numbered from 1, so default(Difficulty), which is 0, names no member;
        /// LetterFrequencyList.Initialize adds no letters for such a value.
        /// </summary>
        public enum Difficulty {
            Easy = 1,
            Medium = 2,
            Hard = 3
        }

        public enum TraySizes {
            Size4x4,
            Size5x5
        }

        /// <summary>
        /// True only for uppercase A, E, I, O and U; Y and every lowercase letter return false.
        /// </summary>
        public static bool IsVowel(char cLetter) {
            switch ( cLetter ) {
                case 'A':
                case 'E':
                case 'I':
                case 'O':
                case 'U':
                    return true;
                default:
                    return false;
            }
        }

        private static int m_iMinWordLength = 4;
        public static int MinWordLength {
            get {
                return m_iMinWordLength;
            }
            // Stores only values strictly between MinimumMinWordLength and MaximumMinWordLength,
            // which are 3 and 6, so only 4 or 5 are kept. Passing 3 or 6 throws
            // ArgumentOutOfRangeException and leaves the old value in place.
            set {
                if ( value > MinimumMinWordLength && value < MaximumMinWordLength ) {
                    m_iMinWordLength = value;
                }
                else {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }
        public static int MinimumMinWordLength {
            get {
                return 3;
            }
        }
        public static int MaximumMinWordLength {
            get {
                return 6;
            }
        }

        private static bool m_fPenaltyForBadWords = true;
        public static bool PenaltyForBadWords {
            get {
                return m_fPenaltyForBadWords;
            }
            set {
                m_fPenaltyForBadWords = value;
            }
        }

        /// <summary>
        /// A plain int with no range check and no link to the TraySizes enum; it defaults to 4.
        /// </summary>
        private static int m_iTraySize = 4;
        public static int TraySize {
            get {
                return m_iTraySize;
            }
            set {
                m_iTraySize = value;
            }
        }

        /// <summary>
        /// Defaults to Hard, which LetterFrequencyList fills the same way as Medium, with random
        /// letter counts.
        /// </summary>
        private static Difficulty m_eDifficultyLevel = Difficulty.Hard;
        public static Difficulty DifficultyLevel {
            get {
                return m_eDifficultyLevel;
            }
            set {
                m_eDifficultyLevel = value;
            }
        }

        private static int m_iTimeLimit = 120;
        public static int TimeLimit {
            get {
                return m_iTimeLimit;
            }
            set {
                m_iTimeLimit = value;
            }
        }

        /// <summary>
        /// Defaults to false; AllowUserNonContiguous below is a separate flag with its own field.
        /// </summary>
        private static bool m_fAllowNonContiguous = false;
        public static bool AllowNonContiguous {
            get {
                return m_fAllowNonContiguous;
            }
            set {
                m_fAllowNonContiguous = value;
            }
        }

        /// <summary>
        /// System.Drawing colors with no validation; the defaults are Gray for the form and
        /// LightGray for the cubes.
        /// </summary>
        private static Color m_oFormBackColor = Color.Gray;
        public static Color FormBackColor {
            get {
                return m_oFormBackColor;
            }
            set {
                m_oFormBackColor = value;
            }
        }

        private static Color m_oCubeColor = Color.LightGray;
        public static Color CubeColor {
            get {
                return m_oCubeColor;
            }
            set {
                m_oCubeColor = value;
            }
        }

        /// <summary>
        /// The default score target is 1000, and the property accepts any int.
        /// </summary>
        public const int PointsNeededToWinDefault = 1000;
        private static int m_iNeededToWin = PointsNeededToWinDefault;
        public static int PointsNeededToWin {
            get {
                return m_iNeededToWin;
            }
            set {
                m_iNeededToWin = value;
            }
        }

        private static int m_iMaxRounds = 4;
        public static int MaxRounds {
            get {
                return m_iMaxRounds;
            }
            set {
                m_iMaxRounds = value;
            }
        }

        private static bool m_fAllowManualDynamics = false;
        public static bool AllowManualDynamics {
            get {
                return m_fAllowManualDynamics;
            }
            set {
                m_fAllowManualDynamics = value;
            }
        }

        /// <summary>
        /// Also serves as the upper bound in the AutoDynamicsFrequency setter.
        /// </summary>
        public const int MaxDynamicsPerRoundDefault = 10;
        private static int m_iMaxDynamicsPerRound = MaxDynamicsPerRoundDefault;
        public static int MaxDynamicsPerRound {
            get {
                return m_iMaxDynamicsPerRound;
            }
            set {
                m_iMaxDynamicsPerRound = value;
            }
        }

        private static bool m_fAllowUserNonContiguous = false;
        public static bool AllowUserNonContiguous {
            get {
                return m_fAllowUserNonContiguous;
            }
            set {
                m_fAllowUserNonContiguous = value;
            }
        }

        public const double PercentAutoDynamicsDefault = 50;
        private static double m_dPercentAutoDynamics = PercentAutoDynamicsDefault;
        public static double PercentAutoDynamics {
            get {
                return m_dPercentAutoDynamics;
            }
            set {
                m_dPercentAutoDynamics = value;
            }
        }

        public const int AutoDynamicsFrequencyDefault = 5;
        private static int m_iAutoDynamicsFrequency = AutoDynamicsFrequencyDefault;
        public static int AutoDynamicsFrequency {
            get {
                return m_iAutoDynamicsFrequency;
            }
            // Keeps only values from 1 to 10, the bound being the constant
            // MaxDynamicsPerRoundDefault, so changing MaxDynamicsPerRound does not move it. Any
            // other value is dropped without an error, and the previous value, 5 by default,
            // stays.
            set {
                if ( value > 0 && value <= MaxDynamicsPerRoundDefault ) {
                    m_iAutoDynamicsFrequency = value;
                }
            }
        }

        private static bool m_fUseScrabbleValues = false;
        public static bool UseScrabbleValues {
            get {
                return m_fUseScrabbleValues;
            }
            set {
                m_fUseScrabbleValues = value;
            }
        }


        private static bool m_fGameOverDefaultNewGame = true;
        public static bool DefaultGameOverNewGame {
            get {
                return m_fGameOverDefaultNewGame;
            }
            set {
                m_fGameOverDefaultNewGame = value;
            }
        }

        private static bool m_fStartNewGameImmediately = true;
        public static bool StartNewGameImmediately {
            get {
                return m_fStartNewGameImmediately;
            }
            set {
                m_fStartNewGameImmediately = value;
            }
        }

        private static void LoadPreferences() {

        }

        private static void SavePreferences() {

        }
    }
}
