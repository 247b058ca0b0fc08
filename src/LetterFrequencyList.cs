/*
 * Builds a weighted pool of one-letter strings, draws random tiles from it, and maps each
 * uppercase letter to a point value from one of two tables. Initialize empties the shared static
 * list m_oLetters and refills it according to Preferences.DifficultyLevel. The refill uses either
 * fixed counts per letter or random counts drawn through Randomizer. GenerateLetter then picks a
 * uniformly random entry, so a letter's chance is its share of the list. Randomizer must be
 * initialized before any random count or draw, and Initialize must run before GenerateLetter so
 * the list has entries to pick from.
 */
using System;
using System.Collections.Generic;

namespace HectiwordsApp {
    public static class LetterFrequencyList {
        /// <summary>
        /// Each letter has a Size, its copy count in the Easy pool, and a Value, its points from
        /// LetterValue. The letters are listed from most copies to fewest, and values never fall as
        /// counts fall: 1 for E through T, rising to 18 for Q.
        /// </summary>
        const int eSize = 1174;
        const int eValue = 1;
        const int iSize = 865;
        const int iValue = 1;
        const int sSize = 815;
        const int sValue = 1;
        const int aSize = 797;
        const int aValue = 1;
        const int rSize = 744;
        const int rValue = 1;
        const int nSize = 742;
        const int nValue = 1;
        const int tSize = 676;
        const int tValue = 1;
        const int oSize = 594;
        const int oValue = 3;
        const int lSize = 535;
        const int lValue = 3;
        const int cSize = 413;
        const int cValue = 3;
        const int dSize = 381;
        const int dValue = 3;
        const int uSize = 322;
        const int uValue = 3;
        const int gSize = 284;
        const int gValue = 5;
        const int pSize = 277;
        const int pValue = 5;
        const int mSize = 270;
        const int mValue = 5;
        const int hSize = 215;
        const int hValue = 5;
        const int bSize = 203;
        const int bValue = 5;
        const int ySize = 165;
        const int yValue = 8;
        const int fSize = 135;
        const int fValue = 8;
        const int vSize = 109;
        const int vValue = 8;
        const int kSize = 88;
        const int kValue = 13;
        const int wSize = 85;
        const int wValue = 13;
        const int zSize = 45;
        const int zValue = 13;
        const int xSize = 29;
        const int xValue = 13;
        const int jSize = 20;
        const int jValue = 13;
        const int qSize = 19;
        const int qValue = 18;

        /// <summary>
        /// A second value table, read only by ScrabbleLetterValue and not tied to the Size counts
        /// above; for example Q scores 10 here against 18 in LetterValue.
        /// </summary>
        const int aValueScrabble = 1;
        const int bValueScrabble = 3;
        const int cValueScrabble = 3;
        const int dValueScrabble = 2;
        const int eValueScrabble = 1;
        const int fValueScrabble = 4;
        const int gValueScrabble = 2;
        const int hValueScrabble = 4;
        const int iValueScrabble = 1;
        const int jValueScrabble = 2;
        const int kValueScrabble = 5;
        const int lValueScrabble = 1;
        const int mValueScrabble = 3;
        const int nValueScrabble = 1;
        const int oValueScrabble = 1;
        const int pValueScrabble = 3;
        const int qValueScrabble = 10;
        const int rValueScrabble = 1;
        const int sValueScrabble = 1;
        const int tValueScrabble = 1;
        const int uValueScrabble = 1;
        const int vValueScrabble = 4;
        const int wValueScrabble = 4;
        const int xValueScrabble = 2;
        const int yValueScrabble = 4;
        const int zValueScrabble = 10;

        /// <summary>
        /// Sum of all 26 counts, 10002, which is exactly how many entries InitEasy adds. In that
        /// pool E is drawn with chance 1174/10002, about 11.7 percent, and Q with 19/10002, under
        /// 0.2 percent.
        /// </summary>
        public const int LetterListSize = eSize + iSize + sSize + aSize + rSize + nSize + tSize + oSize + lSize + cSize +
                                          dSize + uSize + gSize + pSize + mSize + hSize + bSize + ySize + fSize + vSize +
                                          kSize + wSize + zSize + xSize + jSize + qSize;
        /// <summary>
        /// The shared pool that every draw reads from. It is sized up front to LetterListSize, so
        /// neither fill path has to grow it, because InitMedium adds fewer entries than InitEasy.
        /// It holds only one-letter strings, including a plain "Q" that GenerateLetter expands on
        /// the way out.
        /// </summary>
        static private List<string> m_oLetters = new List<string>(LetterListSize);

        /// <summary>
        /// Appends each letter exactly its Size count, in the fixed order E to Q, so the pool ends
        /// with 10002 entries in the same proportions every time. It does not clear the list
        /// itself; Initialize does that before calling it.
        /// </summary>
        static void InitEasy() {
            for ( int i = 0; i < eSize; ++i ) {
                m_oLetters.Add("E");
            }
            for ( int i = 0; i < iSize; ++i ) {
                m_oLetters.Add("I");
            }
            for ( int i = 0; i < sSize; ++i ) {
                m_oLetters.Add("S");
            }
            for ( int i = 0; i < aSize; ++i ) {
                m_oLetters.Add("A");
            }
            for ( int i = 0; i < rSize; ++i ) {
                m_oLetters.Add("R");
            }
            for ( int i = 0; i < nSize; ++i ) {
                m_oLetters.Add("N");
            }
            for ( int i = 0; i < tSize; ++i ) {
                m_oLetters.Add("T");
            }
            for ( int i = 0; i < oSize; ++i ) {
                m_oLetters.Add("O");
            }
            for ( int i = 0; i < lSize; ++i ) {
                m_oLetters.Add("L");
            }
            for ( int i = 0; i < cSize; ++i ) {
                m_oLetters.Add("C");
            }
            for ( int i = 0; i < dSize; ++i ) {
                m_oLetters.Add("D");
            }
            for ( int i = 0; i < uSize; ++i ) {
                m_oLetters.Add("U");
            }
            for ( int i = 0; i < gSize; ++i ) {
                m_oLetters.Add("G");
            }
            for ( int i = 0; i < pSize; ++i ) {
                m_oLetters.Add("P");
            }
            for ( int i = 0; i < mSize; ++i ) {
                m_oLetters.Add("M");
            }
            for ( int i = 0; i < hSize; ++i ) {
                m_oLetters.Add("H");
            }
            for ( int i = 0; i < bSize; ++i ) {
                m_oLetters.Add("B");
            }
            for ( int i = 0; i < ySize; ++i ) {
                m_oLetters.Add("Y");
            }
            for ( int i = 0; i < fSize; ++i ) {
                m_oLetters.Add("F");
            }
            for ( int i = 0; i < vSize; ++i ) {
                m_oLetters.Add("V");
            }
            for ( int i = 0; i < kSize; ++i ) {
                m_oLetters.Add("K");
            }
            for ( int i = 0; i < wSize; ++i ) {
                m_oLetters.Add("W");
            }
            for ( int i = 0; i < zSize; ++i ) {
                m_oLetters.Add("Z");
            }
            for ( int i = 0; i < xSize; ++i ) {
                m_oLetters.Add("X");
            }
            for ( int i = 0; i < jSize; ++i ) {
                m_oLetters.Add("J");
            }
            for ( int i = 0; i < qSize; ++i ) {
                m_oLetters.Add("Q");
            }
        }

        /// <summary>
        /// Gives each letter a random count from Randomizer.Next(1, Size), which with
        /// System.Random's exclusive upper bound lies between 1 and Size minus 1. Every letter is
        /// therefore present at least once, and the pool holds between 26 and 9976 entries. For
        /// example, E gets 1 to 1173 copies and Q gets 1 to 18, so on some runs E is rarer than Q.
        /// </summary>
        static void InitMedium() {
            int i;
            int iCount = Randomizer.Next(1, eSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("E");
            }
            iCount = Randomizer.Next(1, iSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("I");
            }
            iCount = Randomizer.Next(1, sSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("S");
            }
            iCount = Randomizer.Next(1, aSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("A");
            }
            iCount = Randomizer.Next(1, rSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("R");
            }
            iCount = Randomizer.Next(1, nSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("N");
            }
            iCount = Randomizer.Next(1, tSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("T");
            }
            iCount = Randomizer.Next(1, oSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("O");
            }
            iCount = Randomizer.Next(1, lSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("L");
            }
            iCount = Randomizer.Next(1, cSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("C");
            }
            iCount = Randomizer.Next(1, dSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("D");
            }
            iCount = Randomizer.Next(1, uSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("U");
            }
            iCount = Randomizer.Next(1, gSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("G");
            }
            iCount = Randomizer.Next(1, pSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("P");
            }
            iCount = Randomizer.Next(1, mSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("M");
            }
            iCount = Randomizer.Next(1, hSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("H");
            }
            iCount = Randomizer.Next(1, bSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("B");
            }
            iCount = Randomizer.Next(1, ySize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("Y");
            }
            iCount = Randomizer.Next(1, fSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("F");
            }
            iCount = Randomizer.Next(1, vSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("V");
            }
            iCount = Randomizer.Next(1, kSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("K");
            }
            iCount = Randomizer.Next(1, wSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("W");
            }
            iCount = Randomizer.Next(1, zSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("Z");
            }
            iCount = Randomizer.Next(1, xSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("X");
            }
            iCount = Randomizer.Next(1, jSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("J");
            }
            iCount = Randomizer.Next(1, qSize);
            for ( i = 0; i < iCount; ++i ) {
                m_oLetters.Add("Q");
            }
        }

        /// <summary>
        /// Rebuilds the pool for the current difficulty; clearing first keeps repeated calls from
        /// stacking one pool on top of another. Hard takes the same path as Medium, and a
        /// DifficultyLevel matching none of the three cases leaves the list empty.
        /// </summary>
        static public void Initialize() {
            m_oLetters.Clear();
            switch ( Preferences.DifficultyLevel ) {
                case Preferences.Difficulty.Easy:
                    InitEasy();
                    break;
                case Preferences.Difficulty.Medium:
                    InitMedium();
                    break;
                case Preferences.Difficulty.Hard:
                    InitMedium();
                    break;
            }
        }

        /// <summary>
        /// Picks an index uniformly from 0 to Count minus 1, so each letter's chance equals its
        /// share of the pool. The list must not be empty: with Count 0 the index is 0 and the
        /// indexer throws ArgumentOutOfRangeException. Entries are read, not removed, so the same
        /// letter can come up any number of times.
        /// </summary>
        static public string GenerateLetter() {
            int iRand = Randomizer.Next(m_oLetters.Count);
            string s = m_oLetters[iRand];

            // Q is stored as a single letter but returned as the two-character "Qu"; every other
            // letter comes back as a one-character string.
            if ( s == "Q" ) {
                s = "Qu";
            }
            return s;
        }
        /// <summary>
        /// Maps an uppercase letter to the frequency-based value; for example 'E' gives 1, 'K'
        /// gives 13 and 'Q' gives 18. Only 'A' through 'Z' are matched, so lowercase letters and
        /// any other character fall through to the exception.
        /// </summary>
        static public int LetterValue(char cLetter) {
            switch ( cLetter ) {
                case 'A': return aValue;
                case 'B': return bValue;
                case 'C': return cValue;
                case 'D': return dValue;
                case 'E': return eValue;
                case 'F': return fValue;
                case 'G': return gValue;
                case 'H': return hValue;
                case 'I': return iValue;
                case 'J': return jValue;
                case 'K': return kValue;
                case 'L': return lValue;
                case 'M': return mValue;
                case 'N': return nValue;
                case 'O': return oValue;
                case 'P': return pValue;
                case 'Q': return qValue;
                case 'R': return rValue;
                case 'S': return sValue;
                case 'T': return tValue;
                case 'U': return uValue;
                case 'V': return vValue;
                case 'W': return wValue;
                case 'X': return xValue;
                case 'Y': return yValue;
                case 'Z': return zValue;
            }
            throw new Exception("Alphabet malfunction!");
        }

        /// <summary>
        /// Same contract as LetterValue but reads the Scrabble table: 'Q' and 'Z' give 10, 'K'
        /// gives 5, and the common vowels give 1. Any character outside uppercase 'A' to 'Z'
        /// throws.
        /// </summary>
        static public int ScrabbleLetterValue(char cLetter) {
            switch ( cLetter ) {
                case 'A': return aValueScrabble;
                case 'B': return bValueScrabble;
                case 'C': return cValueScrabble;
                case 'D': return dValueScrabble;
                case 'E': return eValueScrabble;
                case 'F': return fValueScrabble;
                case 'G': return gValueScrabble;
                case 'H': return hValueScrabble;
                case 'I': return iValueScrabble;
                case 'J': return jValueScrabble;
                case 'K': return kValueScrabble;
                case 'L': return lValueScrabble;
                case 'M': return mValueScrabble;
                case 'N': return nValueScrabble;
                case 'O': return oValueScrabble;
                case 'P': return pValueScrabble;
                case 'Q': return qValueScrabble;
                case 'R': return rValueScrabble;
                case 'S': return sValueScrabble;
                case 'T': return tValueScrabble;
                case 'U': return uValueScrabble;
                case 'V': return vValueScrabble;
                case 'W': return wValueScrabble;
                case 'X': return xValueScrabble;
                case 'Y': return yValueScrabble;
                case 'Z': return zValueScrabble;
            }
            throw new Exception("Alphabet malfunction!");
        }

    }
}
