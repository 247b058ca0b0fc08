/*
 * Animates a change to one or two letter cubes in the game tray and applies the change to the cube
 * text midway. StartDynamic saves the look of the tray's [0, 0] cube, sets the form's dynamics
 * timer interval for the transition, marks the game busy and starts the timer. Each later
 * ContinueDynamic call then steps a shared counter through a shrink phase and a grow phase. The
 * subclasses plug into the virtual Shrink, Grow, DoTransitionTurnAround and FinishDynamic steps to
 * swap two letters, load a new letter or hide a cube. FinishDynamic restores the saved look, stops
 * the timer and clears the busy flag.
 */
using System.Drawing;

namespace HectiwordsApp
{
    public class CubeDynamic
    {
        public enum Types { SwapLetters, NewLetter, DeleteLetter };
        public enum Transitions { ShrinkGrow, Travel, Strobe };

        /// <summary>
        /// Together with the immediate Shrink in StartDynamic, a ShrinkGrow dynamic shrinks four
        /// times, so at 2 points per step a 20-point font goes down to 12 before the turnaround.
        /// </summary>
        protected const int DynamicCounterReset = 4;

        /// <summary>
        /// Shared by both phases; StartDynamic and the turnaround both reset it to
        /// DynamicCounterReset, so the same object can be started again.
        /// </summary>
        protected int m_iDynamicCounter = DynamicCounterReset;
        /// <summary>
        /// True during the first phase of ShrinkGrow; ContinueDynamic sets it false at the
        /// turnaround, and only StartDynamic sets it back to true.
        /// </summary>
        protected bool m_fShrinking = true;

        protected Transitions m_eTransition;
        protected Game m_oGame;

        // The point is (x index, y index) with the top-left being (0,0)...
        protected Point m_1stCubeCoords;

        /// <summary>
        /// The colour and font size saved by StartDynamic and put back by RestoreOrigFont; they
        /// hold nothing useful before StartDynamic runs.
        /// </summary>
        Color m_oSavedCubeBackColor;
        protected float m_dSavedFontSize;

        #region Constructors

        public CubeDynamic(Game oGame, Transitions eTransition, Point o1stPointLoc)
        {
            m_oGame = oGame;
            m_eTransition = eTransition;
            m_1stCubeCoords = o1stPointLoc;
        }

        #endregion Constructors

        #region Properties and Accessor Functions

        public Point FirstCubeLocation
        {
            get { return m_1stCubeCoords; }
            set { m_1stCubeCoords = value; }
        }

        #endregion Properties and Accessor Functions

        #region Auxiliaries

        /// <summary>
        /// Marks a cube red and makes its bold font 2 points smaller per call; because a Font
        /// cannot be made with a size of zero or less, the starting size must stay above 8 points
        /// to survive the four shrinks of a ShrinkGrow dynamic.
        /// </summary>
        protected void ShrinkCube(Cube oCube)
        {
            oCube.BackColor = Color.Red;
            float flSize = oCube.Font.Size;

            flSize -= 2;
            oCube.Font = new Font(oCube.Font.FontFamily, flSize, FontStyle.Bold);
        }

        /// <summary>
        /// Mirror of ShrinkCube with a yellow background and a font 2 points larger; it also makes
        /// the cube visible, so a hidden cube shows again.
        /// </summary>
        protected void GrowCube(Cube oCube)
        {
            oCube.Visible = true;
            oCube.BackColor = Color.Yellow;
            float flSize = oCube.Font.Size;

            flSize += 2;
            oCube.Font = new Font(oCube.Font.FontFamily, flSize, FontStyle.Bold);
        }

        /// <summary>
        /// Puts back the colour and size saved by StartDynamic, always with a bold style, whatever
        /// the cube's style was at the start.
        /// </summary>
        protected void RestoreOrigFont(Cube oCube)
        {
            oCube.BackColor = m_oSavedCubeBackColor;
            oCube.Font = new Font(oCube.Font.FontFamily, m_dSavedFontSize, FontStyle.Bold);
        }

        #endregion Auxiliaries

        #region Dynamic Animation Support

        /// <summary>
        /// Must be called before ContinueDynamic, since it resets the counter and saves the look
        /// RestoreOrigFont needs. For ShrinkGrow the first shrink happens here, so the timer steps
        /// continue from a cube already 2 points smaller; Strobe uses a 50 interval and the others
        /// 250, and DoingDynamics is set before the timer starts.
        /// </summary>
        public virtual void StartDynamic()
        {
            m_iDynamicCounter = DynamicCounterReset;

            // Save the cube look that gets restored when the dynamic is finished...
            m_oSavedCubeBackColor = m_oGame.TheTray.TrayHolder[0, 0].BackColor;
            m_dSavedFontSize = m_oGame.TheTray.TrayHolder[0, 0].Font.Size;

            switch (m_eTransition)
            {
                case Transitions.ShrinkGrow:
                    m_fShrinking = true;
                    Shrink();
                    m_oGame.TheTray.MainForm.DynamicTimerInterval = 250;
                    break;

                case Transitions.Strobe:
                    m_oGame.TheTray.MainForm.DynamicTimerInterval = 50;
                    break;

                case Transitions.Travel:
                    m_oGame.TheTray.MainForm.DynamicTimerInterval = 250;
                    break;
            }

            m_oGame.DoingDynamics = true;
            m_oGame.TheTray.MainForm.StartDynamicsTimer();
        }

        /// <summary>
        /// Hook run when the shrink phase ends, or on the first step for Strobe and Travel; it does
        /// nothing here, so the base class only animates and changes no letter.
        /// </summary>
        protected virtual void DoTransitionTurnAround()
        {
        }

        protected virtual void Shrink()
        {
            ShrinkCube(m_oGame.TheTray.TrayHolder[FirstCubeLocation.X, FirstCubeLocation.Y]);
        }

        protected virtual void Grow()
        {
            GrowCube(m_oGame.TheTray.TrayHolder[FirstCubeLocation.X, FirstCubeLocation.Y]);
        }

        /// <summary>
        /// Restores the first cube, then stops the timer before clearing DoingDynamics; the
        /// subclasses restore their other cubes before calling here.
        /// </summary>
        protected virtual void FinishDynamic()
        {
            RestoreOrigFont(m_oGame.TheTray.TrayHolder[FirstCubeLocation.X, FirstCubeLocation.Y]);

            // Reset tracking variables and return control to player...
            m_oGame.TheTray.MainForm.StopDynamicsTimer();
            m_oGame.DoingDynamics = false;
        }

        /// <summary>
        /// Only ShrinkGrow animates here; the other transitions finish on their first tick.
        /// Counter flow per phase is 3, 2, 1 (act) then 0 (switch phase or finish).
        /// </summary>
        public void ContinueDynamic()
        {
            // Worked through for ShrinkGrow in the base class: StartDynamic shrinks once, counts
            // 3, 2 and 1 shrink again, count 0 turns around and resets to 4, counts 3, 2 and 1
            // grow, and count 0 finishes. A 20-point font thus goes 18, 16, 14, 12, then 14, 16,
            // 18, before RestoreOrigFont sets the saved size.
            switch (m_eTransition)
            {
                case Transitions.ShrinkGrow:
                    m_iDynamicCounter--;

                    if (m_fShrinking)
                    {
                        if (m_iDynamicCounter > 0)
                        {
                            Shrink();
                        }
                        else
                        {
                            m_fShrinking = false;
                            m_iDynamicCounter = DynamicCounterReset;
                            DoTransitionTurnAround();
                        }
                    }
                    else
                    {
                        if (m_iDynamicCounter > 0)
                        {
                            Grow();
                        }
                        else
                        {
                            FinishDynamic();
                        }
                    }
                    break;

                default:
                    // Strobe and Travel have no steps of their own: the letters change on the
                    // first tick and the dynamic finishes.
                    DoTransitionTurnAround();
                    FinishDynamic();
                    break;
            }
        }

        #endregion Dynamic Animation Support
    }

    /// <summary>
    /// Animates two cubes at once and exchanges their letters at the turnaround.
    /// </summary>
    public class SwapLettersCubeDynamic : CubeDynamic
    {
        // The point is (x index, y index) with the top-left being (0,0)...
        protected Point m_2ndCubeCoords;

        #region Constructors

        public SwapLettersCubeDynamic(Game oGame, Transitions eTransition, Point o1stPointLoc, Point o2ndPointLoc)
            :
            base(oGame, eTransition, o1stPointLoc)
        {
            m_2ndCubeCoords = o2ndPointLoc;
        }

        #endregion Constructors

        #region Properties and Accessor Functions

        public Point SecondCubeLocation
        {
            get { return m_2ndCubeCoords; }
            set { m_2ndCubeCoords = value; }
        }

        #endregion Properties and Accessor Functions

        #region Dynamic Animation Support

        /// <summary>
        /// Both phases act on the pair, so the two cubes change size and colour together.
        /// </summary>
        protected override void Shrink()
        {
            base.Shrink();
            ShrinkCube(m_oGame.TheTray.TrayHolder[m_2ndCubeCoords.X, m_2ndCubeCoords.Y]);
        }

        protected override void Grow()
        {
            base.Grow();
            GrowCube(m_oGame.TheTray.TrayHolder[m_2ndCubeCoords.X, m_2ndCubeCoords.Y]);
        }

        /// <summary>
        /// With ShrinkGrow the turnaround also grows both cubes once, so the swapped letters appear
        /// at the first grown size and the grow phase takes four steps, bringing a 12-point font
        /// back to 20.
        /// </summary>
        protected override void DoTransitionTurnAround()
        {
            // Save the letter of the 1st cube, while we copy the letter of the 2nd cube there. Then put the saved
            // letter in the otherwise empty cube...
            string sOrigLetter = m_oGame.TheTray.TrayHolder[FirstCubeLocation.X, FirstCubeLocation.Y].Text;

            m_oGame.TheTray.TrayHolder[FirstCubeLocation.X, FirstCubeLocation.Y].Text =
                m_oGame.TheTray.TrayHolder[SecondCubeLocation.X, SecondCubeLocation.Y].Text;
            m_oGame.TheTray.TrayHolder[SecondCubeLocation.X, SecondCubeLocation.Y].Text = sOrigLetter;

            if (m_eTransition == Transitions.ShrinkGrow)
            {
                Grow();
            }
        }

        /// <summary>
        /// Restores the second cube first, because the base call restores only the first cube and
        /// then stops the timer.
        /// </summary>
        protected override void FinishDynamic()
        {
            RestoreOrigFont(m_oGame.TheTray.TrayHolder[SecondCubeLocation.X, SecondCubeLocation.Y]);
            base.FinishDynamic();
        }
        #endregion Dynamic Animation Support
    }

    public class NewLetterCubeDynamic : CubeDynamic
    {
        /// <summary>
        /// Starts empty; unless NewLetter is set before the turnaround, the cube's text is set to
        /// an empty string.
        /// </summary>
        private string m_sNewLetter = "";

        #region Constructors

        public NewLetterCubeDynamic(Game oGame, Transitions eTransition, Point o1stPointLoc)
            :
            base(oGame, eTransition, o1stPointLoc)
        {
        }

        #endregion Constructors

        #region Properties and Accessor Functions

        public string NewLetter
        {
            get { return m_sNewLetter; }
            set { m_sNewLetter = value; }
        }

        #endregion Properties and Accessor Functions

        #region Dynamic Animation Support

        /// <summary>
        /// Unlike SwapLetters, this grows the cube at the turnaround for every transition; with
        /// Strobe and Travel the cube is left larger and yellow only until the FinishDynamic call
        /// that follows at once restores it.
        /// </summary>
        protected override void DoTransitionTurnAround()
        {
            // There's only one cube to worry about so load the new letter there...
            m_oGame.TheTray.TrayHolder[FirstCubeLocation.X, FirstCubeLocation.Y].Text = m_sNewLetter;

            GrowCube(m_oGame.TheTray.TrayHolder[FirstCubeLocation.X, FirstCubeLocation.Y]);
        }

        #endregion Dynamic Animation Support
    }

    /// <summary>
    /// Hides one cube instead of changing its letter.
    /// </summary>
    public class DeleteLetterCubeDynamic : CubeDynamic
    {
        #region Constructors

        public DeleteLetterCubeDynamic(Game oGame, Transitions eTransition, Point o1stPointLoc)
            :
            base(oGame, eTransition, o1stPointLoc)
        {
        }

        #endregion Constructors

        #region Dynamic Animation Support

        /// <summary>
        /// Ends the dynamic at the turnaround: the cube is hidden, and the base FinishDynamic
        /// restores its look, stops the timer and clears DoingDynamics before any grow step runs.
        /// </summary>
        protected override void DoTransitionTurnAround()
        {
            base.DoTransitionTurnAround();
            // There's only one cube to worry about so make it disappear (also need to do Finish stuff)...
            m_oGame.TheTray.TrayHolder[FirstCubeLocation.X, FirstCubeLocation.Y].Visible = false;
            base.FinishDynamic();
        }

        #endregion Dynamic Animation Support
    }

}
