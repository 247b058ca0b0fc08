using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace HectiwordsApp
{
    /// <summary>
    /// One letter cube of the tray: a square label with its letter centred, which knows its
    /// touching cubes and whether the current word search has used it.
    /// </summary>
    public class Cube : Label
    {
        #region Local Variables

        private const int CubeSize = 56;

        private List<Cube> m_colNeighbors = new List<Cube>();
        private bool m_fVisited;

        // The look that dynamics and Tray.ResetCubeFonts return the cube to...
        private Font m_oOriginalFont = new Font("Arial", 22, FontStyle.Bold);
        private Color m_oOriginalColor = Preferences.CubeColor;

        #endregion Local Variables

        #region Properties/Accessor Functions

        public bool Visited
        {
            get { return m_fVisited; }
            set { m_fVisited = value; }
        }

        public List<Cube> Neighbors
        {
            get { return m_colNeighbors; }
        }

        public Font OriginalFont
        {
            get { return m_oOriginalFont; }
        }

        public Color OriginalColor
        {
            get { return m_oOriginalColor; }
        }

        #endregion Properties/Accessor Functions

        #region Constructors

        public Cube()
        {
            Font = m_oOriginalFont;
            BackColor = m_oOriginalColor;
            BorderStyle = BorderStyle.FixedSingle;
            TextAlign = ContentAlignment.MiddleCenter;
            Size = new Size(CubeSize, CubeSize);
        }

        #endregion Constructors

        public void AddNeighbor(Cube oCube)
        {
            m_colNeighbors.Add(oCube);
        }
    }
}
