/*
 * Holds the square grid of letter cubes shown on the main form and checks whether a word can be
 * traced through it. The base constructor creates Size × Size cubes in a flat list, and each
 * subclass constructor copies that list, in order, into its two-dimensional TrayHolder and links
 * every cube to its adjacent cubes. InitializeTray loads letters in the same order, and CenterTray
 * places the cubes on the playing field. ValidateWord tries each starting cube and hands off to
 * the recursive CheckForValidString, which marks cubes Visited so a word does not reuse a cube
 * already on its path. LetReferencesGo disposes the cubes, after which the tray cannot be used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HectiwordsApp
{
    public abstract class Tray
    {
        #region Local Variables

        /// <summary>
        /// Flat list owning every cube; the subclasses' TrayHolder arrays refer to these same cube
        /// objects, so a change made through either shows in both.
        /// </summary>
        protected List<Cube> m_colCubes;

        // The main form...
        protected frmMain m_oMainForm;

        #endregion Local Variables

        #region Properties/Accessor Functions

        internal frmMain MainForm
        {
            get { return m_oMainForm; }
        }

        public abstract int Size { get; }
        public abstract Cube[,] TrayHolder { get; }

        #endregion Properties/Accessor Functions

        #region Constructors

        /// <summary>
        /// Calls the abstract Size from the base constructor, before the subclass constructor body
        /// has run; this works because both overrides return a constant. Each cube gets the main
        /// form as its parent.
        /// </summary>
        public Tray(frmMain oMainForm)
        {
            m_oMainForm = oMainForm;

            m_colCubes = new List<Cube>(Size * Size);
            for (int i = 0; i < Size * Size; i++)
            {
                Cube oCube = new Cube();
                oCube.Parent = oMainForm;
                m_colCubes.Add(oCube);
            }
        }

        #endregion Constructors

        #region Memory Management

        // Gets called by game controller when a game is finished...
        public void LetReferencesGo()
        {
            // After this, the list and the form reference are null, so any later call to a member
            // that reads them throws a NullReferenceException.
            m_oMainForm = null;

            foreach (Cube oCube in m_colCubes)
            {
                oCube.Visible = false;
                oCube.Dispose();
            }
            m_colCubes = null;
        }

        #endregion Memory Management

        #region Tray-related Global Routines

        /// <summary>
        /// Links each cube to its adjacent cubes in index terms, going clockwise from up-left; the
        /// bounds tests leave a corner with 3 neighbours, an edge cube with 5 and an inner cube
        /// with 8. For [0, 0] on a 4x4 tray, only [1, 0], [1, 1] and [0, 1] are added. It reads
        /// TrayHolder, so it must run after the subclass fills the array.
        /// </summary>
        protected void InitializeNeighbors()
        {
            for (int iCol = 0; iCol < Size; iCol++)
            {
                for (int iRow = 0; iRow < Size; iRow++)
                {
                    Cube oCurCube = TrayHolder[iCol, iRow];

                    if (iRow > 0)
                    {
                        // Cell above...
                        if (iCol > 0)
                        {
                            // Up-left
                            oCurCube.AddNeighbor(TrayHolder[iCol - 1, iRow - 1]);
                        }
                        oCurCube.AddNeighbor(TrayHolder[iCol, iRow - 1]);
                        if (iCol < Size - 1)
                        {
                            // Up-right
                            oCurCube.AddNeighbor(TrayHolder[iCol + 1, iRow - 1]);
                        }
                    }

                    if (iCol < Size - 1)
                    {
                        // Cell to right...
                        oCurCube.AddNeighbor(TrayHolder[iCol + 1, iRow]);
                    }

                    if (iRow < Size - 1)
                    {
                        // Cell below...
                        if (iCol < Size - 1)
                        {
                            // Down-right
                            oCurCube.AddNeighbor(TrayHolder[iCol + 1, iRow + 1]);
                        }
                        oCurCube.AddNeighbor(TrayHolder[iCol, iRow + 1]);
                        if (iCol > 0)
                        {
                            // Down-left
                            oCurCube.AddNeighbor(TrayHolder[iCol - 1, iRow + 1]);
                        }
                    }

                    if (iCol > 0)
                    {
                        // Cell to left...
                        oCurCube.AddNeighbor(TrayHolder[iCol - 1, iRow]);
                    }
                }
            }
        }

        /// <summary>
        /// Sizes come from the first cube. For example, a 4x4 tray of 50-pixel cubes is 200 wide,
        /// so on a 300-wide field starting at 10 the tray starts at 10 + (300 - 200) / 2 = 60. The
        /// outer index moves a cube down by one cube height, and the inner index moves it right by
        /// one width.
        /// </summary>
        public virtual void CenterTray()
        {
            // We'll need to know where to start drawing...
            int iWidth = Size * m_colCubes[0].Width;
            int iHeight = Size * m_colCubes[0].Height;
            int iLeft = m_oMainForm.PlayingFieldLeft + ((m_oMainForm.PlayingFieldWidth - iWidth) / 2);
            int iTop = m_oMainForm.PlayingFieldTop + ((m_oMainForm.PlayingFieldHeight - iHeight) / 2);

            // Position each cube on the playing field...
            int iCounter = 0;

            for (int iCol = 0; iCol < Size; iCol++)
            {
                for (int iRow = 0; iRow < Size; iRow++)
                {
                    // Walks the list in the order the constructors used, so m_colCubes[iCounter]
                    // is the cube at TrayHolder[iCol, iRow].
                    Cube oCurCube = m_colCubes[iCounter];

                    oCurCube.Top = iTop + (iCol * oCurCube.Height);
                    oCurCube.Left = iLeft + (iRow * oCurCube.Width);
                    oCurCube.Visible = true;

                    iCounter++;
                }
            }
        }

        /// <summary>
        /// Sets every cube's text to "H", shows it, and returns it to its original colour and font.
        /// </summary>
        public void ResetTrayHolder()
        {
            foreach (Cube oCube in m_colCubes)
            {
                oCube.Text = "H";
                oCube.Visible = true;
                oCube.BackColor = oCube.OriginalColor;
                oCube.Font = oCube.OriginalFont;
            }
        }

        public void Show(bool fShowHide)
        {
            foreach (Cube oCube in m_colCubes)
            {
                oCube.Visible = fShowHide;
            }
        }

        /// <summary>
        /// Clears the marks CheckForValidString relies on; ValidateWord calls this before each
        /// starting cube.
        /// </summary>
        public void ResetVisitedCubes()
        {
            foreach (Cube oCube in m_colCubes)
            {
                oCube.Visited = false;
            }
        }

        /// <summary>
        /// Letters go in the same order the constructors used to fill TrayHolder, so on a 4x4 tray
        /// oLetters[5] lands on TrayHolder[1, 1]. A list of any length other than Size × Size
        /// throws before any cube changes.
        /// </summary>
        public void InitializeTray(List<string> oLetters)
        {
            if (oLetters.Count != (Size * Size))
            {
                // We should never see this error message...
                throw new System.ArgumentOutOfRangeException();
            }

            // Copy from collection into tray holder...
            int iCounter = 0;

            for (int iCol = 0; iCol < Size; iCol++)
            {
                for (int iRow = 0; iRow < Size; iRow++)
                {
                    TrayHolder[iCol, iRow].Text = oLetters[iCounter];
                    TrayHolder[iCol, iRow].Visible = true;
                    iCounter++;
                }
            }
        }

        /// <summary>
        /// Matches the rest of the word starting from oStartCube. Among the start cube's
        /// neighbours, or among all cubes when non-contiguous words are allowed, it looks for a
        /// visible, unvisited cube whose text equals the next letter, marks it and recurses on the
        /// remainder. It succeeds once a matched cube uses up the whole remaining string. It reads
        /// the first character at once, so it expects at least one character.
        /// </summary>
        bool CheckForValidString(Cube oStartCube, string sCandidate, bool fAllowNonContig)
        {
            List<Cube> lstCubes = null;
            bool fOrigVisitedSetting = false;
            string sTargetString = sCandidate[0].ToString();

            // Q is a special case since its cube holds Qu; when contiguity must be ignored, just check in all cubes...
            if (sCandidate.StartsWith("QU"))
            {
                // The cube text "Qu" matches the two characters "QU" of the word. For example,
                // "QUIT" goes on to search for "IT"; a Q without its U matches no cube.
                sTargetString = "Qu";
            }

            if (fAllowNonContig)
            {
                lstCubes = m_colCubes;
                fOrigVisitedSetting = true;
            }
            else
            {
                lstCubes = oStartCube.Neighbors;
            }

            foreach (Cube oCube in lstCubes)
            {
                // Try not to waste time by not going over cubes that are now empty or already visited...
                if (oCube.Visible && !oCube.Visited)
                {
                    if (sTargetString == oCube.Text)
                    {
                        // Comparing lengths is enough here because the target has just matched the
                        // start of sCandidate: "Qu" ends a remaining "QU", and one letter ends a
                        // one-letter remainder.
                        if (sCandidate.Length == sTargetString.Length)
                        {
                            // We have it all...
                            return true;
                        }
                        else
                        {
                            // Check the next letter...
                            oCube.Visited = true;
                            if (CheckForValidString(oCube, sCandidate.Substring(sTargetString.Length), fAllowNonContig) == true)
                            {
                                return true;
                            }
                            oCube.Visited = fOrigVisitedSetting;
                        }
                    }
                }
            }

            // Not found...
            return false;
        }

        /// <summary>
        /// Tries every visible cube holding the first letter, or "Qu", as a start, clearing all
        /// Visited marks before each try so marks left by a failed start cannot block the next one.
        /// Words shorter than Preferences.MinWordLength return false without a search. For example,
        /// "TEA" looks for a cube "T", then asks CheckForValidString for "EA".
        /// </summary>
        public bool ValidateWord(string sCandidate, bool fAllowNonContig)
        {
            if (sCandidate.Length >= Preferences.MinWordLength)
            {
                string sTargetString = sCandidate[0].ToString();

                // "Q" is a special case where words can start with Qu...
                if (sCandidate.StartsWith("QU"))
                {
                    sTargetString = "Qu";
                }

                // Go over all cubes trying to find an adjoining cube with the same letter as the one we're starting with...
                foreach (Cube oCube in m_colCubes)
                {
                    // Reset visited flags for the new iteration...
                    ResetVisitedCubes();

                    if (oCube.Visible && (sTargetString == oCube.Text))
                    {
                        oCube.Visited = true;
                        if (CheckForValidString(oCube, sCandidate.Substring(sTargetString.Length), fAllowNonContig))
                        {
                            return true;
                        }
                        else
                        {
                            // Movin' on...
                            oCube.Visited = false;
                        }

                    }
                }

                // Not found...
                return false;
            }
            else
            {
                // String is too short to be valid...
                return false;
            }
        }

        /// <summary>
        /// Returns every cube to its original font and colour without changing its text or
        /// visibility, unlike ResetTrayHolder.
        /// </summary>
        public void ResetCubeFonts()
        {
            foreach (Cube oCube in m_colCubes)
            {
                oCube.Font = oCube.OriginalFont;
                oCube.BackColor = oCube.OriginalColor;
            }
        }

        #endregion Tray-related Global Routines
    }

    /// <summary>
    /// 4x4 tray; its array initializer runs before the base constructor, so TrayHolder already
    /// exists, though still empty, while the base builds the cubes.
    /// </summary>
    public class Tray4x4 : Tray
    {
        protected Cube[,] m_oTray = new Cube[4, 4];

        #region Properties and Accessor Functions

        public override int Size { get { return 4; } }
        public override Cube[,] TrayHolder { get { return m_oTray; } }

        #endregion Properties and Accessor Functions

        #region Constructors

        /// <summary>
        /// Copies the flat list into the grid in the same order that CenterTray and InitializeTray
        /// use, so list index 6 goes to [1, 2]. It then links neighbours, which needs the full
        /// array.
        /// </summary>
        public Tray4x4(frmMain oMainForm)
            : 
            base(oMainForm)
        {
            int iCounter = 0;

            for (int iCol = 0; iCol < Size; iCol++)
            {
                for (int iRow = 0; iRow < Size; iRow++)
                {
                    m_oTray[iCol, iRow] = m_colCubes[iCounter];
                    iCounter++;
                }
            }

            InitializeNeighbors();
        }

        #endregion Constructors
    }

     /// <summary>
     /// Same layout as Tray4x4 with five cubes a side, so list index 6 goes to [1, 1] here.
     /// </summary>
     public class Tray5x5 : Tray
     {
         protected Cube[,] m_oTray = new Cube[5, 5];

         #region Properties and Accessor Functions

         public override int Size { get { return 5; } }
         public override Cube[,] TrayHolder { get { return m_oTray; } }

         #endregion Properties and Accessor Functions

         #region Constructors

        public Tray5x5(frmMain oMainForm)
            :
            base(oMainForm)
        {
            int iCounter = 0;

            for (int iCol = 0; iCol < Size; iCol++)
            {
                for (int iRow = 0; iRow < Size; iRow++)
                {
                    m_oTray[iCol, iRow] = m_colCubes[iCounter];
                    iCounter++;
                }
            }

            InitializeNeighbors();
        }

        #endregion Constructors
    }
}
