/*
 * Holds one rejected word as a record whose word text, rejection reason and integer value are
 * fixed by the constructor and read through get-only properties.
 */
namespace HectiwordsApp
{
    public class BadWordEntry
    {
        /// <summary>
        /// The explicit numbers give each reason a fixed integer; BadWordList keeps one separate
        /// counter for each of these three reasons.
        /// </summary>
        public enum BadWordReason {BadString = 0, RepeatedWord = 1, NotInDictionary = 2};
        
        private int m_iValue;
        private BadWordReason m_eReason;
        private string m_sWord = "";

        public BadWordEntry(string sWord, BadWordReason eReason, int iValue)
        {
            m_sWord = sWord;
            m_eReason = eReason;
            m_iValue = iValue;
        }

        public int Value
        {
            get
            {
                return m_iValue;
            }
        }

        public string Word
        {
            get
            {
                return m_sWord;
            }
        }

        public BadWordReason Reason
        {
            get
            {
                return m_eReason;
            }
        }
    }
}
