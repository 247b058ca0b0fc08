/*
 * Runs a game of letter-cube rounds on a Tray: it builds a pool of letters, deals each round's
 * tray from it, scores and unscores submitted words, and drives timed changes to the cubes.
 * StartNewGame fills the pool and the weighted lists of change types, StartRound deals Size×Size
 * letters with a vowel minimum and clears the per-round lists, and StopRound settles dictionary
 * checks before adding the round score to the game score. During a round HandleRoundTimer may call
 * DoDynamics, which builds one CubeDynamic and starts it. ContinueDynamics then advances it and
 * restores cube looks once DoingDynamics is false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace HectiwordsApp
{
	public class Game
	{
		/// <summary>
		/// Automatic dynamics stop once the countdown passed to HandleRoundTimer is no greater than
		/// this divided by Preferences.AutoDynamicsFrequency in integer math; with a frequency of 2
		/// that means 5 or fewer left.
		/// </summary>
		private const int MinSecsForDynamics = 10;
		/// <summary>
		/// DoDynamics resets m_iMinimumTimeBetweenDynamics to this, so HandleRoundTimer must count
		/// it down again; it is also the base of the random bound there.
		/// </summary>
		private const int MinTimeBetweenDynamics = 10;

        /// <summary>
        /// StartNewGame adds this many SwapLetters entries, then NewLetter, then delete-slot
        /// entries to the choice lists, 470 in all, so a uniform pick gives swaps 175/470, about
        /// 37% of the time.
        /// </summary>
        private const int SwapLettersLikelihood = 175;
        private const int NewLetterLikelihood   = 275;
        private const int DeleteLettersLikelihood = 20; // This must be less that SwapLettersLikelihood and NewLetterLikelihood!

		private Tray m_oTray;
		private int m_iRoundNumber = 1;
		private int m_iRoundScore;
		private int m_iGameScore;

		private bool m_fPlaying;
		private bool m_fGameInProgress;

		private BadWordList m_oBadWordList = new BadWordList();
		private List<string> m_oGoodWords  = new List<string>();

		private List<UndoElement> m_oUndoList = new List<UndoElement>();
		private List<string> m_oGameLetters = new List<string>();

		/// <summary>
		/// Stack of recent words: AddNewGoodWord pushes, GetLastGoodWord peeks and
		/// RemoveLastGoodWord pops, both returning "" when it is empty.
		/// </summary>
		private List<string> m_oLastWords = new List<string>();

		/// <summary>
		/// Each DoDynamics call decrements this; with a maximum of 5, five dynamics run in a round
		/// and a sixth call returns at once.
		/// </summary>
		private int m_iDynamicsLeft  = Preferences.MaxDynamicsPerRound;
		private bool m_fAllowNonContigDuringRound = false;

		private int m_iMinimumTimeBetweenDynamics = MinTimeBetweenDynamics;
		/// <summary>
		/// Cap on automatic dynamics, truncated toward zero: 0.5 × 5 = 2.5 gives 2. StartRound
		/// recomputes it each round.
		/// </summary>
		private int m_iNumAutoDynamics = (int)(Preferences.PercentAutoDynamics * Preferences.MaxDynamicsPerRound);

		private CubeDynamic m_oCubeDynamic = null;

		private bool m_fDoingDynamics;
		/// <summary>
		/// Counts ticks on which HandleRoundTimer's gate was open since the last dynamic; a larger
		/// value shrinks the random bound, so a dynamic becomes likelier.
		/// </summary>
		private int m_iTimeSinceLastDynamic;

		/// <summary>
		/// After StartNewGame both lists are 470 long, so an index drawn against one is in range
		/// for the other.
		/// </summary>
		private List<CubeDynamic.Types> m_oChoices         = new List<CubeDynamic.Types>(SwapLettersLikelihood + NewLetterLikelihood + DeleteLettersLikelihood);
		private List<CubeDynamic.Types> m_oNoDeleteChoices = new List<CubeDynamic.Types>(SwapLettersLikelihood + NewLetterLikelihood + DeleteLettersLikelihood);
		
		public Game(Tray oTray)
		{
			m_oTray = oTray;
		}

		public void AddNewGoodWord( string sWord )
		{
			m_oLastWords.Add( sWord );
		}

		public string GetLastGoodWord()
		{
			string sGoodWord = "";

			if ( m_oLastWords.Count > 0 )
			{
				sGoodWord = m_oLastWords[m_oLastWords.Count-1];
			}
			return sGoodWord;
		}

		public string RemoveLastGoodWord()
		{
			string sGoodWord = "";

			if ( m_oLastWords.Count > 0 )
			{
				sGoodWord = m_oLastWords[m_oLastWords.Count-1];
				m_oLastWords.RemoveAt( m_oLastWords.Count-1 );
			}
			return sGoodWord;
		}

		public void ResetLastGoodWord()
		{
			m_oLastWords.Clear();
		}

		public bool DoingDynamics
		{
			get{ return m_fDoingDynamics; }
			set{ m_fDoingDynamics = value; }
		}

		public Tray TheTray
		{
			get{ return m_oTray; }
		}

		public bool GameInProgress
		{
			get{ return m_fGameInProgress; }
		}

		public bool Playing
		{
			get{ return m_fPlaying; }
			set{ m_fPlaying = value; }
		}

		public int RoundNumber
		{
			get{ return m_iRoundNumber; }
		}

		public int RoundScore
		{
			get{ return m_iRoundScore; }
		}

		public int GameScore
		{
			get{ return m_iGameScore; }
		}

		public BadWordList BadRoundWords
		{
			get{ return m_oBadWordList; }
		}

		public List<string> GoodRoundWords
		{
			get{ return m_oGoodWords; }
		}

		public bool TempAllowNonContig
		{
			get{ return false; }
			set{ m_fAllowNonContigDuringRound = value; }
		}

		/// <summary>
		/// Sums per-character values from LetterFrequencyList, using the Scrabble table or the
		/// other one by preference; a word spelled through a "Qu" cube scores its Q and U
		/// separately.
		/// </summary>
		private int CalculateWordValue( string sWord )
		{
            int iTotal = 0;
            for (int i=0; i<sWord.Length; i++)
            {
                if (Preferences.UseScrabbleValues)
                {
                    iTotal += LetterFrequencyList.ScrabbleLetterValue(sWord[i]);
                }
                else
                {
                    iTotal += LetterFrequencyList.LetterValue(sWord[i]);
                }
            }
            return iTotal;
		}

		/// <summary>
		/// Only a word that passes ValidateWord and is not yet in GoodRoundWords scores positively;
		/// anything else is marked bad and scores its negated value under PenaltyForBadWords, or
		/// zero otherwise. The signed value goes into the UndoElement, so undo just subtracts it: a
		/// bad word worth 7 moves the score by −7 and its undo by +7.
		/// </summary>
		public UndoElement ScoreWord( string sWord )
		{
			int   iWordValue = CalculateWordValue( sWord );
			bool  fBadWord   = false;
			BadWordEntry oBadWordEntry = null;

			// Is the word contiguous?
			bool fContiguous = m_oTray.ValidateWord( sWord, m_fAllowNonContigDuringRound );

		    // has word already scored?
			bool fRepeated = GoodRoundWords.Contains(sWord);
			if ( fContiguous )
			{
				if ( !fRepeated )
				{
					GoodRoundWords.Add(sWord);
				}
				else
				{
					if ( Preferences.PenaltyForBadWords )
					{
						oBadWordEntry = new BadWordEntry( sWord, BadWordEntry.BadWordReason.RepeatedWord, iWordValue );
						m_oBadWordList.AddEntry( oBadWordEntry );
						iWordValue *= -1;
						fBadWord = true;
					}
					else
					{
						// No penalty: the word scores nothing, and its undo leaves the earlier entry
						// of the word in GoodRoundWords.
						iWordValue = 0;
						fBadWord = true;
					}
				}
			}
			else
			{
				if ( Preferences.PenaltyForBadWords )
				{
					oBadWordEntry = new BadWordEntry( sWord, BadWordEntry.BadWordReason.BadString, iWordValue );
					m_oBadWordList.AddEntry( oBadWordEntry );
					iWordValue *= -1;
					fBadWord = true;
				}
				else
				{
					iWordValue = 0;
					fBadWord = true;
				}
			}

			m_iRoundScore += iWordValue;

			UndoElement oElement = new UndoElement( sWord, iWordValue, fBadWord, oBadWordEntry );
			// Undo entries stay in scoring order, so UnscoreLastWord can take the newest from the
			// end.
			m_oUndoList.Add( oElement );

			return oElement;
		}

		/// <summary>
		/// Reverses one ScoreWord: bad elements drop their BadWordEntry, good ones remove the first
		/// matching string from GoodRoundWords, and the stored signed value is subtracted.
		/// </summary>
		private void CommonUnscoreWord( UndoElement oUndo )
		{
			if ( oUndo.Bad )
			{
				m_oBadWordList.RemoveEntry( oUndo.BWE );
			}
			else
			{
				GoodRoundWords.Remove( oUndo.DisplayMember );
			}

			m_iRoundScore -= oUndo.Value;
		}

		public void UnscoreLastWord()
		{
			if ( m_oUndoList.Count > 0 )
			{
				UndoElement oUndo = m_oUndoList[m_oUndoList.Count - 1];

				m_oUndoList.RemoveAt(m_oUndoList.Count - 1);

				CommonUnscoreWord( oUndo );
			}
		}

		/// <summary>
		/// Undoes a specific element out of order and removes it from the undo list, so
		/// UnscoreLastWord cannot undo it a second time.
		/// </summary>
		public void UnscoreWord( UndoElement oUndo )
		{
			m_oUndoList.Remove( oUndo );
			CommonUnscoreWord( oUndo );
		}

		/// <summary>
		/// Draws a random letter and takes it out of the pool, returning "" when the pool is empty.
		/// With a letter to avoid, it picks among the other letters; if every pooled letter equals
		/// it, the avoided letter is drawn anyway, e.g. pool {E, E} avoiding "E" yields "E".
		/// </summary>
		public string GetNewLetter(string sLetterToAvoid)
		{
			string sLetter = "";

			if ( m_oGameLetters.Count > 0 )
			{
				int iIndex = 0;
				
				if ( sLetterToAvoid != "" )
				{
					List<string> arList = new List<string>(m_oGameLetters.Count);
					foreach ( string sTemp in m_oGameLetters )
					{
						if ( sTemp != sLetterToAvoid )
						{
							arList.Add(sTemp);
						}
					}
					if ( arList.Count > 0 )
					{
						iIndex = Randomizer.Next(arList.Count);
						sLetter = arList[iIndex];
					}
					else
					{
						sLetter = sLetterToAvoid;
					}
				}
				else
				{
					iIndex = Randomizer.Next(m_oGameLetters.Count);
					sLetter = m_oGameLetters[iIndex];
				}
				// Remove deletes one matching entry, so only one copy leaves the pool even when
				// duplicates exist.
				m_oGameLetters.Remove(sLetter);
			}
			return sLetter;
		}

		private void ReturnLetter(string sLetter)
		{
			m_oGameLetters.Add( sLetter );
		}

		/// <summary>
		/// Add an entire alphabet's worth of letter to the pool
		/// </summary>
		/// <param name="iGameLettersNeeded">
		/// Upon entry this is the number of letters total, including the alphabet; upon return,
		/// it's the number of letters minus the alphabet
		/// </param>
		private int AddAnAlphabet(int iGameLettersNeeded)
		{
			// Twenty fixed entries, "Qu" counting as one, so the caller generates 20 fewer random
			// letters and the pool's total size is unchanged.
			m_oGameLetters.Add("B");
			m_oGameLetters.Add("C");
			m_oGameLetters.Add("D");
			m_oGameLetters.Add("F");
			m_oGameLetters.Add("G");
			m_oGameLetters.Add("H");
			m_oGameLetters.Add("J");
			m_oGameLetters.Add("K");
			m_oGameLetters.Add("L");
			m_oGameLetters.Add("M");
			m_oGameLetters.Add("N");
			m_oGameLetters.Add("O");
			m_oGameLetters.Add("P");
			m_oGameLetters.Add("Qu");
			m_oGameLetters.Add("U");
			m_oGameLetters.Add("V");
			m_oGameLetters.Add("W");
			m_oGameLetters.Add("X");
			m_oGameLetters.Add("Y");
			m_oGameLetters.Add("Z");

			iGameLettersNeeded -= 20;

			return iGameLettersNeeded;
		}

		public void StartNewGame()
		{
			// Could generate options each round depending on settings, but nah...
			m_oChoices.Clear();
			m_oNoDeleteChoices.Clear();

			// More likely to swap or add letters than create blanks. Only do swaps and creates when updating no-delete choices
			for (int i=0; i<SwapLettersLikelihood; i++)
			{
				m_oChoices.Add(                CubeDynamic.Types.SwapLetters );
				m_oNoDeleteChoices.Add(        CubeDynamic.Types.SwapLetters );
			}
			for (int i=0; i<NewLetterLikelihood; i++)
			{
				m_oChoices.Add(                CubeDynamic.Types.NewLetter   );
				m_oNoDeleteChoices.Add(        CubeDynamic.Types.NewLetter   );
			}
			// Only these last entries differ between the lists: in m_oNoDeleteChoices each is
			// SwapLetters on a 1-in-3 draw and NewLetter otherwise, while m_oChoices holds
			// DeleteLetter here except on Easy, where it copies that same draw.
			for (int i=0; i<DeleteLettersLikelihood; i++)
			{
				CubeDynamic.Types eType = (Randomizer.Next(3) == 0) ? CubeDynamic.Types.SwapLetters : CubeDynamic.Types.NewLetter;
				m_oNoDeleteChoices.Add(        eType                         );
				m_oChoices.Add((Preferences.DifficultyLevel != Preferences.Difficulty.Easy) ? CubeDynamic.Types.DeleteLetter : eType);
			}

			m_oTray.ResetTrayHolder();

			int iCubesInTray = 0;
			int iTrayLetters = 0;

			iCubesInTray = (m_oTray.Size)*(m_oTray.Size);
			// Calculate size of game cube to be this size multiplied by the number of rounds
			// with a little extra for wiggle room
			iTrayLetters = Preferences.MaxRounds * (iCubesInTray + 10);

			m_oGameLetters.Clear();

			// Any level but Easy adds one fixed set and Hard adds a second, each taking 20 of the
			// total, so on Hard a 78-letter pool holds 40 fixed and 38 generated letters.
			if (Preferences.DifficultyLevel != Preferences.Difficulty.Easy)
			{
				iTrayLetters = AddAnAlphabet( iTrayLetters );
			}

			if ( Preferences.DifficultyLevel == Preferences.Difficulty.Hard )
			{
				iTrayLetters = AddAnAlphabet( iTrayLetters );
			}

			for( int i=0; i< iTrayLetters; i++)
			{
				m_oGameLetters.Add(LetterFrequencyList.GenerateLetter());
			}

			// The undo and word lists are not cleared here; StartRound clears them and must run
			// before play.
			m_iRoundScore = 0; 
			m_iGameScore = 0;
			m_iRoundNumber = 1;

			m_fGameInProgress = true;
		}

		public void StopGame()
		{
			m_fGameInProgress = false;
		}

		/// <summary>
		/// Deals Size×Size letters from the pool, counting only the single letters A, E, I, O and U
		/// as vowels, so "Qu" counts as a consonant. It then forces vowels until the count reaches
		/// the minimum, 2 on Easy and 1 otherwise, before handing the letters to the tray.
		/// </summary>
		public void StartRound()
		{
			m_oTray.ResetTrayHolder();

			int iCubesInTray = (m_oTray.Size)*(m_oTray.Size);

			List<string> oTrayLetters = new List<string>();

			int iVowelCount = 0;
			int iConsonantCount = 0;
			int iMinVowels = 1;
			if (Preferences.DifficultyLevel == Preferences.Difficulty.Easy)
			{
				iMinVowels = 2;
			}
			for(int i=0; i<iCubesInTray; i++)
			{
				oTrayLetters.Add( GetNewLetter( "" ) );
				
				string sLetter = oTrayLetters[oTrayLetters.Count-1];
				if (sLetter == "A" || sLetter == "E" || sLetter == "I" || sLetter=="O" || sLetter=="U")
				{
					iVowelCount++;
				}
				else
				{
					iConsonantCount++;
				}
			}

            List<int> oUsedSlots = new List<int>(oTrayLetters.Count);
            // Each forced vowel goes into a random untouched slot, and the displaced letter
            // returns to the pool. The vowel is picked from the five at random and is not taken
            // from the pool; on Easy with no vowels dealt, this runs twice.
            for ( ;  iVowelCount<iMinVowels; iVowelCount++)
			{
				string sVowel = "";
				int index = Randomizer.Next(oTrayLetters.Count);
				// A slot that already holds a vowel is skipped too, so a forced vowel adds to the
				// count. Terminates only while untouched slots remain, so iMinVowels must not exceed
				// the tray's cube count.
				while (oUsedSlots.Contains(index) || (oTrayLetters[index].Length == 1 && Preferences.IsVowel(oTrayLetters[index][0]))) { 
					index = Randomizer.Next(oTrayLetters.Count);
				}
				oUsedSlots.Add(index);
				// Randomly choose a vowel
				switch(Randomizer.Next(5))
				{
					case 0:
						sVowel = "A";
						break;
					case 1:
						sVowel = "E";
						break;
					case 2:
						sVowel = "I";
						break;
					case 3:
						sVowel = "O";
						break;
					case 4:
						sVowel = "U";
						break;
				}
				ReturnLetter(oTrayLetters[index]);
				oTrayLetters[index] = sVowel;
			}

			// Per-round lists and allowances are reset after the tray is set up, but
			// m_iMinimumTimeBetweenDynamics and m_iTimeSinceLastDynamic carry over from the
			// previous round.
			m_oTray.InitializeTray( oTrayLetters );

			m_oBadWordList.BadWords.Clear();
			m_oGoodWords.Clear();
			m_oUndoList.Clear();
			
			m_iRoundScore = 0;
			m_fAllowNonContigDuringRound = false;
			m_iDynamicsLeft = Preferences.MaxDynamicsPerRound;
			m_iNumAutoDynamics = (int)(Preferences.PercentAutoDynamics * Preferences.MaxDynamicsPerRound);
		}

		/// <summary>
		/// The dictionary check runs first, so the words it moves are settled before the round
		/// score joins the game score; Playing then turns false and RoundNumber advances.
		/// </summary>
		public void StopRound()
		{
			CheckForUnknownWords();

			m_iGameScore += m_iRoundScore;
			m_iRoundNumber++;
			m_fPlaying  = false;
		}

		/// <summary>
		/// Good words failing WordList.CheckWord move to the bad list as NotInDictionary with their
		/// positive value. Removal waits for a second loop because a List cannot change while
		/// foreach enumerates it.
		/// </summary>
		public void CheckForUnknownWords()
		{
			// move all the unknowns into the badwords list
			
			List<string> arRemove = new List<string>(m_oGoodWords.Count);
			BadWordEntry oBWE;

			foreach ( string sWord in m_oGoodWords )
			{
				if ( !WordList.CheckWord( sWord ) )
				{
					oBWE = new BadWordEntry( sWord, BadWordEntry.BadWordReason.NotInDictionary, CalculateWordValue( sWord ) );
					m_oBadWordList.AddEntry( oBWE );
					arRemove.Add(sWord);
				}
			}
			foreach ( string sStr in arRemove )
			{
				m_oGoodWords.Remove(sStr);
			}
		}

		/// <summary>
		/// Each tick counts the gap counter down. Once it divided by AutoDynamicsFrequency is at
		/// most zero, enough countdown remains and both allowances are above zero, a random draw
		/// decides whether to fire. With 5 dynamics left the bound starts at 15 − 1 = 14 and drops
		/// by one per tick to a floor of 2.
		/// </summary>
		public void HandleRoundTimer( int iCountDown )
		{			
			// If we are doing dynamics we have to hold off and wait until we are done
			if ( !m_fDoingDynamics )
			{
				int iCurrTime = --m_iMinimumTimeBetweenDynamics ;
				if ( (iCurrTime/Preferences.AutoDynamicsFrequency <= 0 ) && 
					 (iCountDown > (MinSecsForDynamics/Preferences.AutoDynamicsFrequency)) && 
					 m_iDynamicsLeft > 0 && m_iNumAutoDynamics > 0 )
				{
					m_iTimeSinceLastDynamic++;
					if ( Randomizer.Next( Math.Max(2, ((MinTimeBetweenDynamics + m_iDynamicsLeft) - m_iTimeSinceLastDynamic)) ) == 1 )
					{
						DoDynamics( false );
						m_iNumAutoDynamics--;
					}
				}
			}
		}

		public bool ManualDynamicsOK
		{
			get { return false; }
		}

		/// <summary>
		/// Picks a change type by a uniform index into the weighted list, counts cubes whose text
		/// starts with a vowel, and picks a random cell. For deletes and new letters, when the tray
		/// holds exactly one vowel and the cell holds it, the cell moves to a neighbour so that
		/// vowel is kept. A new letter is drawn from the pool, avoiding the cube's current text.
		/// </summary>
		private CubeDynamic CreateNewCubeDynamic( bool fNoDelete )
		{
			CubeDynamic oRet = null;
			// what kind of dynamics are we doing?
			CubeDynamic.Types eDynType;

			if ( fNoDelete )
			{
				eDynType = m_oNoDeleteChoices[Randomizer.Next(m_oChoices.Count)];
			}
			else
			{
				eDynType = m_oChoices[Randomizer.Next(m_oChoices.Count)];				
			}
			CubeDynamic.Transitions eTrans = CubeDynamic.Transitions.ShrinkGrow;

			int            iVowelCount = 0;
			Point          pntCubeLocation;
			Cube[,]        aCubes = m_oTray.TrayHolder;
			int            iUpperX = aCubes.GetUpperBound( 0 );			
			int            iUpperY = aCubes.GetUpperBound( 1 );			

			for ( int i=aCubes.GetLowerBound(0) ; i<=iUpperX ; i++ )
			{
				for ( int j=aCubes.GetLowerBound(1) ; j<=iUpperY ; j++ )
				{
					Cube oCube = aCubes[i,j];
					if ( oCube.Text != "" )
						if ( Preferences.IsVowel(oCube.Text[0]) )
						{
							iVowelCount++;						
						}
				}
			}

			pntCubeLocation = new Point( Randomizer.Next(m_oTray.Size), Randomizer.Next(m_oTray.Size) );


			if (eDynType == CubeDynamic.Types.SwapLetters)
			{
				Point pntOtherCubeLocation = new Point( Randomizer.Next(m_oTray.Size), Randomizer.Next(m_oTray.Size) );

				// Make sure the two cubes are NOT the same and the two letters are NOT the same
				while ( ( pntCubeLocation.X == pntOtherCubeLocation.X && pntCubeLocation.Y == pntOtherCubeLocation.Y ) ||
					(m_oTray.TrayHolder[pntCubeLocation.X,  pntCubeLocation.Y].Text == m_oTray.TrayHolder[pntOtherCubeLocation.X,pntOtherCubeLocation.Y].Text) )
				{
					if (Randomizer.Next(1)==0)
					{						
						pntOtherCubeLocation.X = Randomizer.Next(m_oTray.Size);
						if (pntCubeLocation.X == pntOtherCubeLocation.X || (m_oTray.TrayHolder[pntCubeLocation.X,  pntCubeLocation.Y].Text == m_oTray.TrayHolder[pntOtherCubeLocation.X,pntOtherCubeLocation.Y].Text))
						{
							pntOtherCubeLocation.Y = Randomizer.Next(m_oTray.Size);
						}
					}
					else
					{
						pntOtherCubeLocation.Y = Randomizer.Next(m_oTray.Size);
						if (pntCubeLocation.Y == pntOtherCubeLocation.Y || (m_oTray.TrayHolder[pntCubeLocation.X,  pntCubeLocation.Y].Text == m_oTray.TrayHolder[pntOtherCubeLocation.X,pntOtherCubeLocation.Y].Text))
						{
							pntOtherCubeLocation.X = Randomizer.Next(m_oTray.Size);
						}
					}
				}
				oRet = new SwapLettersCubeDynamic( this, eTrans, pntCubeLocation, pntOtherCubeLocation );
			} 
			else if ( eDynType == CubeDynamic.Types.DeleteLetter )
			{
				if (iVowelCount == 1)
				{
				  if (m_oTray.TrayHolder[pntCubeLocation.X,  pntCubeLocation.Y].Text != "" && Preferences.IsVowel(m_oTray.TrayHolder[pntCubeLocation.X,  pntCubeLocation.Y].Text[0]))
				  {
					pntCubeLocation = ChooseAnotherCube( pntCubeLocation );
				  }
				}
				oRet = new DeleteLetterCubeDynamic( this, eTrans, pntCubeLocation );
			}
			else
			{
				if (iVowelCount == 1)
				{
					if (m_oTray.TrayHolder[pntCubeLocation.X,  pntCubeLocation.Y].Text != "" && Preferences.IsVowel(m_oTray.TrayHolder[pntCubeLocation.X,  pntCubeLocation.Y].Text[0]))
					{
						pntCubeLocation = ChooseAnotherCube( pntCubeLocation );
					}
				}
				oRet = new NewLetterCubeDynamic( this, eTrans, pntCubeLocation );
				Cube oCube = m_oTray.TrayHolder[pntCubeLocation.X,  pntCubeLocation.Y];
				((NewLetterCubeDynamic)oRet).NewLetter = GetNewLetter(oCube.Text);
			}

			return oRet;
		}

		/// <summary>
		/// Steps one cell: from column 0 to X+1, from column 3 to X−1, else from row 0 to Y+1 or
		/// row 3 to Y−1, otherwise one of four directions at random, e.g. (1,2) may become (1,1),
		/// (1,3), (0,2) or (2,2).
		/// </summary>
		private Point ChooseAnotherCube( Point oCubeLocation )
		{
			Point oRet = oCubeLocation;

			if ( oRet.X == 0 )
			{
				oRet.X++;
			}
			else if ( oRet.X == 3 )
			{
				oRet.X--;
			}
			else
			{
				if ( oRet.Y == 0)
				{
					oRet.Y++;
				}
				else if ( oRet.Y == 3)
				{
					oRet.Y--;
				}
				else
				{
					if ( Randomizer.Next(2) == 0 )
					{
						if ( Randomizer.Next(2) == 0 )
						{
							oRet.X++;
						}
						else
						{
							oRet.X--;
						}
					}
					else
					{
						if ( Randomizer.Next(2) == 0 )
						{
							oRet.Y++;
						}
						else
						{
							oRet.Y--;
						}
					}
				}
			}
			return oRet;
		}

		/// <summary>
		/// The decrement comes before the check, so with 0 left the count goes to −1 and nothing
		/// runs. Resetting both timing counters makes HandleRoundTimer wait again before the next
		/// automatic dynamic.
		/// </summary>
		public void DoDynamics( bool fNoDelete )
		{
			if ( --m_iDynamicsLeft < 0  )
			{
				return;
			}
			m_oTray.ResetCubeFonts();
			m_iMinimumTimeBetweenDynamics = MinTimeBetweenDynamics;
			m_oCubeDynamic = CreateNewCubeDynamic( fNoDelete);
			m_oCubeDynamic.StartDynamic();
			m_iTimeSinceLastDynamic = 0;
		}

		/// <summary>
		/// Advances the current CubeDynamic one step, so DoDynamics must have run first to set
		/// m_oCubeDynamic. When the step leaves DoingDynamics false, each cube whose font size or
		/// back colour differs from its originals gets both restored.
		/// </summary>
		public void ContinueDynamics()
		{
			m_oCubeDynamic.ContinueDynamic();
			if ( !DoingDynamics )
			{
				Cube[,]  aCubes = m_oTray.TrayHolder;
				int iUpperX = aCubes.GetUpperBound( 0 );			
				int iUpperY = aCubes.GetUpperBound( 1 );			

				for ( int i=aCubes.GetLowerBound(0) ; i<=iUpperX ; i++ )
				{
					for ( int j=aCubes.GetLowerBound(1) ; j<=iUpperY ; j++ )
					{
						Cube oCube = aCubes[i,j];
						if ( (oCube.Font.Size != oCube.OriginalFont.Size) || 
							 (oCube.BackColor != oCube.OriginalColor) )
						{
							oCube.Font = oCube.OriginalFont;
							oCube.BackColor = oCube.OriginalColor;
						}
					}
				}
			}
		}
	}
}
