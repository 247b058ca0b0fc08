/*
 * Holds one undo step as mutable state: the word text, its value, a bad flag and the BadWordEntry
 * tied to it, each replaceable through a setter. ToString returns the word, so a list control
 * showing these objects displays that text.
 */
using System.Windows.Forms;


namespace HectiwordsApp
{
    // Used for undo-ing a word in progress on a player's cardtrack.
    public class UndoElement
    {
        private int m_iValue;
        private bool m_fBad;
        /// <summary>
        /// The constructor and setters accept any pairing of this entry and Bad, including null.
        /// </summary>
        private BadWordEntry m_oBadWordEntry;
        private string m_sWord = "";

        public UndoElement(string sWord, int iValue, bool fBad, BadWordEntry oBWE)
        {
            m_sWord = sWord;
            m_iValue = iValue;
            m_fBad = fBad;
            m_oBadWordEntry = oBWE;
        }

        public BadWordEntry BWE
        {
            get
            {
                return m_oBadWordEntry;
            }
            set
            {
                m_oBadWordEntry = value;
            }
        }

        public bool Bad
        {
            get
            {
                return m_fBad;
            }
            set
            {
                m_fBad = value;
            }
        }

        public string DisplayMember
        {
            get
            {
                return m_sWord;
            }
            set
            {
                m_sWord = value;
            }
        }

        public int Value
        {
            get
            {
                return m_iValue;
            }
            set
            {
                m_iValue = value;
            }
        }

        /// <summary>
        /// Same string as DisplayMember, so setting DisplayMember changes what is displayed.
        /// </summary>
        public override string ToString()
        { 
        	return m_sWord;
        }   

    }
}
