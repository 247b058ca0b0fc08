/*
 * Keeps an in-memory word dictionary, filled from m_WordList by Initialize, and a separate list of
 * words added during the session. CheckWord tests membership in the dictionary. WriteNewWordList
 * appends the session's words to a text file.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace HectiwordsApp 
{
    static public partial class WordList
    {
        private static List<String> m_oSortedWords;
        private static List<String> m_oNewWords;

        private static String[] m_WordList;

        public static void Initialize()
        {
            // Each entry is appended with no duplicate check, so a second call adds every word
            // again.
            foreach (String sLine in m_WordList)
            {
                m_oSortedWords.Add(sLine);
            }
        }

        public static List<String> Items
        {
            // Returns the live list, so a caller's edits change what CheckWord sees.
            get { return m_oSortedWords; }
        }

        public static void AddNewWord(String sCandidate)
        {
            if (!m_oSortedWords.Contains(sCandidate))
            {
                m_oSortedWords.Add(sCandidate);
            }

            if (!m_oNewWords.Contains(sCandidate))
            {
                m_oNewWords.Add(sCandidate);
            }
        }

        /// <summary>
        /// Takes the word out of the dictionary and out of the session's new words.
        /// </summary>
        public static void RemoveWord(String sCandidate)
        {
            // Only the first matching occurrence is removed, and a word that is absent is ignored.
            m_oSortedWords.Remove(sCandidate);
            m_oNewWords.Remove(sCandidate);
        }

        public static Boolean CheckWord(String sCandidate)
        {
            return m_oSortedWords.Contains(sCandidate);
        }

        public static void WriteNewWordList()
        {
            // With no new words, no file is created or touched.
            if (m_oNewWords.Count > 0)
            {
                const string sNewWordFile = "NewWords.txt";

                // The path is relative to the current directory. m_oNewWords is not cleared
                // afterwards, so a later call writes the same words again.
                StreamWriter sw = File.AppendText(sNewWordFile);

                foreach (String sWord in m_oNewWords)
                {
                    sw.WriteLine(sWord);
                }
    
                sw.Close();
            }
        }
    }
}
