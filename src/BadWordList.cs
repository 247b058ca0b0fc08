/*
 * Keeps rejected words with one running count per reason, so callers get how many entries of each
 * kind exist without scanning the list. AddEntry raises the matching counter and appends;
 * RemoveLastEntry and RemoveEntry both go through DecrementCounts, so each removal lowers the
 * counter its add raised. Changes made straight to the list returned by BadWords leave the
 * counters as they were.
 */
using System;
using System.Collections.Generic;

namespace HectiwordsApp
{
    public class BadWordList
    {
        private List<BadWordEntry> m_oBadWords = new List<BadWordEntry>();
        private int m_iBadStrings;
        private int m_iRepeatedWords;
        private int m_iNotInDictionary;

        public List<BadWordEntry> BadWords
        {
            get
            {
                return m_oBadWords;
            }
        }


        /// <summary>
        /// Mirrors the switch in AddEntry; a reason outside the three cases changes no counter.
        /// </summary>
        private void DecrementCounts(BadWordEntry oBWE)
        {
            switch (oBWE.Reason)
            {
                case BadWordEntry.BadWordReason.BadString:
                    m_iBadStrings--;
                    break;
                case BadWordEntry.BadWordReason.NotInDictionary:
                    m_iNotInDictionary--;
                    break;
                case BadWordEntry.BadWordReason.RepeatedWord:
                    m_iRepeatedWords--;
                    break;
            }
        }

        public void RemoveLastEntry()
        {
            if (m_oBadWords.Count > 0)
            {
                BadWordEntry oBWE;
                // The entry is read before RemoveAt so its reason is still at hand for
                // DecrementCounts; an empty list is skipped and no counter changes.
                oBWE = m_oBadWords[m_oBadWords.Count - 1];
                DecrementCounts(oBWE);
                this.m_oBadWords.RemoveAt(m_oBadWords.Count - 1);
            }
        }

        public void RemoveEntry(BadWordEntry oBWE)
        {
            // BadWordEntry does not override Equals, so Contains and Remove match by reference;
            // with one instance added twice, each call removes one occurrence and lowers the
            // counter once.
            if (m_oBadWords.Contains(oBWE))
            {
                DecrementCounts(oBWE);
                m_oBadWords.Remove(oBWE);
            }
        }

        /// <summary>
        /// Duplicates are accepted and counted again.
        /// </summary>
        public void AddEntry(BadWordEntry oBWE)
        {
            switch (oBWE.Reason)
            {
                case BadWordEntry.BadWordReason.BadString:
                    m_iBadStrings++;
                    break;
                case BadWordEntry.BadWordReason.NotInDictionary:
                    m_iNotInDictionary++;
                    break;
                case BadWordEntry.BadWordReason.RepeatedWord:
                    m_iRepeatedWords++;
                    break;
            }
            m_oBadWords.Add(oBWE);
        }

        public int NumBadStrings
        {
            get
            {
                return m_iBadStrings;
            }
        }

        public int NumRepeatedWords
        {
            get
            {
                return m_iRepeatedWords;
            }
        }

        public int NumNotInDictionary
        {
            get
            {
                return m_iNotInDictionary;
            }
        }
    }
}
