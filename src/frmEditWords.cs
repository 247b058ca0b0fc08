using System;
using System.Windows.Forms;

namespace HectiwordsApp {
  public partial class frmEditWords : Form {
    /// <summary>
    /// Construct and initialize this form
    /// </summary>
    public frmEditWords() {
      // The designer leaves Add, Find and Delete disabled until there is text or a selection.
      InitializeComponent();
    } // End of constructor frmEditWords ()

    /// <summary>
    /// Load the Entry Box with words from the given letter to select from
    /// </summary>
    /// <param name="cFirstLetter">To extract words starting with this letter</param>
    private void FillList(char cFirstLetter) {
      // Clearing first stops one letter's words from piling onto another's.
      lstWords.Items.Clear();
      // Add matching words from the WordList
      foreach (string sListWord in WordList.Items) {
        // This is an exact character match, so it is case-sensitive. The text box forces upper
        // case and the letter buttons pass upper-case letters, so only words stored in upper case
        // will be listed.
        if (sListWord[0] == cFirstLetter) {
          lstWords.Items.Add (sListWord);
        } // End of if this dictionary word starts with the selected letter
      } // End of foreach word in the entry list

      // Put the final summary on the status bar
      stsStripStatus.Text = lstWords.Items.Count.ToString() 
                          + " words in this category.";
      // Return focus to the edit box
      txtCandidate.Focus();
    } // End of function FillList ()

    /// <summary>
    /// When this form is loaded, focus on the text box and set everything up
    /// </summary>
    private void frmEditWords_Load(object sender, EventArgs e) {
      txtCandidate.Focus();
      // This shows the count for the whole dictionary. FillList later replaces it with the count
      // for one letter.
      stsStripStatus.Text = WordList.Items.Count.ToString() + " words in dictionary.";
    } // End of event handler frmEditWords_Load ()

    /// <summary>
    /// Enable/disable the dictionary buttons based on whether there is anything 
    /// in the edit box before activity
    /// </summary>
    private void txtCandidate_TextChanged(object sender, EventArgs e) {
      bool bEnabled = false;

      // Any length above zero counts, including spaces alone.
      if (txtCandidate.Text.Length > 0) {
        // This will be true if there is any text at all
        bEnabled = true;
      }
      // Enable add and find when there is text
      btnAdd.Enabled = bEnabled;
      // Find and Add index Text[0], so they must stay disabled while the box is empty. The
      // designer also starts them disabled.
      btnFind.Enabled = bEnabled;
      // Make "Add" the default action
      AcceptButton = btnAdd;
    } // End of event handler txtCandidate_TextChanged

    /// <summary>
    /// Enable the Delete button only while any words are selected
    /// </summary>
    private void lstWords_SelectedIndexChanged(object sender, EventArgs e) {
      // The list allows extended multi-selection, so the count can be above one. Delete is enabled
      // for any non-empty selection.
      if (lstWords.SelectedItems.Count > 0) {
        btnDelete.Enabled = true;
      } else {
        btnDelete.Enabled = false;
      } // End of if any items are currently selected
    } // End of event handler lstWords_SelectedIndexChanged ()

    /// <summary>
    /// If the current text if found in the word list, show its location in the
    /// entry list box
    /// </summary>
    private void btnFind_Click(object sender, EventArgs e) {
      if (WordList.Items.Contains(txtCandidate.Text)) {
        // Indexing [0] cannot fail here, because btnFind is enabled only while the text box holds
        // at least one character.
        FillList(txtCandidate.Text[0]);
        // The selection is set after FillList, because FillList clears the list and would drop any
        // earlier selection. Setting it raises SelectedIndexChanged, which enables Delete.
        lstWords.SelectedItem = txtCandidate.Text;
      } else {
        // The failure message replaces any count shown. The list is left as it was.
        stsStripStatus.Text = txtCandidate.Text + " not found.";
      } // End of if the word is found in the dictionary
      txtCandidate.Focus();
    } // End of event handler btnFind_Click ()

    /// <summary>
    /// When a new word is offered, add it in place
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e) {
      bool bFound = false;

      // Don't show old selections, they just confuse things
      lstWords.SelectedItem = null;

      // Deal with duplicates intelligently
      if (WordList.Items.Contains(txtCandidate.Text)) {
        bFound = true;
      } else {
        // The word goes into the dictionary first, so that the Contains checks in Find and Add see
        // it from now on.
        WordList.AddNewWord(txtCandidate.Text);
        lstWords.Items.Add(txtCandidate.Text);
      } // End of if this is a duplicate entry

      // FillList clears the box and reloads it from WordList, so the new word shows up because
      // AddNewWord ran first. FillList also overwrites the status bar, so the duplicate message
      // has to be set after this call.
      FillList(txtCandidate.Text[0]);
      // Selecting the word raises SelectedIndexChanged, which enables Delete. The list is Sorted,
      // so the word sits in alphabetical order, not at the end.
      lstWords.SelectedItem = txtCandidate.Text;
      if (bFound) {
        // This message replaces the category count that FillList just wrote. For a newly added
        // word, the count stays on the bar.
        stsStripStatus.Text = txtCandidate.Text + " is already in the dictionary.";
      } // End of if a duplicate word was found
      txtCandidate.Focus();
    } // End of event handler btnAdd_Click ()

    /// <summary>
    /// Remove the candidate from the dictionary and the list and return focus to the edit box
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e) {
      // Once removed, Find, the end-of-round check and NewWords.txt no longer see the word.
      if (WordList.Items.Contains(txtCandidate.Text)) {
        WordList.RemoveWord(txtCandidate.Text);
        lstWords.Items.Remove(txtCandidate.Text);
      } // End of if the word to be deleted is in the current dictionary
      // Focus goes back to the text box so the next word can be typed straight away.
      txtCandidate.Focus();
    } // End of event handler btnDelete_Click ()

    /// <summary>
    /// Exit
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e) {
      // Hide keeps the form instance and its current list, so the same instance can be shown
      // again. The designer also gives btnClose DialogResult.OK, which ends a modal ShowDialog.
      Hide();
    } // End of event handler btnClose_Click

    /// <summary>
    /// Show the A-list in the entry box
    /// </summary>
    private void toolBtnA_Click(object sender, EventArgs e) {
      // Each letter button passes an upper-case letter, to match the upper-cased entries typed in
      // the text box.
      FillList('A');
    } // End of event handler toolBtnA_Click ()

    /// <summary>
    /// Show the B-list in the entry box
    /// </summary>
    private void toolBtnB_Click(object sender, EventArgs e) {
      FillList('B');
    } // End of event handler toolBtnB_Click ()

    /// <summary>
    /// Show the C-list in the entry box
    /// </summary>
    private void toolBtnC_Click(object sender, EventArgs e) {
      FillList('C');
    } // End of event handler toolBtnC_Click ()

    /// <summary>
    /// Show the D-list in the entry box
    /// </summary>
    private void toolBtnD_Click(object sender, EventArgs e) {
      FillList('D');
    } // End of event handler toolBtnD_Click ()

    /// <summary>
    /// Show the E-list in the entry box
    /// </summary>
    private void toolBtnE_Click(object sender, EventArgs e) {
      FillList('E');
    } // End of event handler toolBtnE_Click ()

    /// <summary>
    /// Show the F-list in the entry box
    /// </summary>
    private void toolBtnF_Click(object sender, EventArgs e) {
      FillList('F');
    } // End of event handler toolBtnF_Click ()

    /// <summary>
    /// Show the G-list in the entry box
    /// </summary>
    private void toolBtnG_Click(object sender, EventArgs e) {
      FillList('G');
    } // End of event handler toolBtnG_Click ()

    /// <summary>
    /// Show the H-list in the entry box
    /// </summary>
    private void toolBtnH_Click(object sender, EventArgs e) {
      FillList('H');
    } // End of event handler toolBtnH_Click ()

    /// <summary>
    /// Show the I-list in the entry box
    /// </summary>
    private void toolBtnI_Click(object sender, EventArgs e) {
      FillList('I');
    } // End of event handler toolBtnI_Click ()

    /// <summary>
    /// Show the J-list in the entry box
    /// </summary>
    private void toolBtnJ_Click(object sender, EventArgs e) {
      FillList('J');
    } // End of event handler toolBtnJ_Click ()

    /// <summary>
    /// Show the K-list in the entry box
    /// </summary>
    private void toolBtnK_Click(object sender, EventArgs e) {
      FillList('K');
    } // End of event handler toolBtnK_Click ()

    /// <summary>
    /// Show the L-list in the entry box
    /// </summary>
    private void toolBtnL_Click(object sender, EventArgs e) {
      FillList('L');
    } // End of event handler toolBtnL_Click ()

    /// <summary>
    /// Show the M-list in the entry box
    /// </summary>
    private void toolBtnM_Click(object sender, EventArgs e) {
      FillList('M');
    } // End of event handler toolBtnM_Click ()

    /// <summary>
    /// Show the N-list in the entry box
    /// </summary>
    private void toolBtnN_Click(object sender, EventArgs e) {
      FillList('N');
    } // End of event handler toolBtnN_Click ()

    /// <summary>
    /// Show the O-list in the entry box
    /// </summary>
    private void toolBtnO_Click(object sender, EventArgs e) {
      FillList('O');
    } // End of event handler toolBtnO_Click ()

    /// <summary>
    /// Show the P-list in the entry box
    /// </summary>
    private void toolBtnP_Click(object sender, EventArgs e) {
      FillList('P');
    } // End of event handler toolBtnP_Click ()

    /// <summary>
    /// Show the Q-list in the entry box
    /// </summary>
    private void toolBtnQ_Click(object sender, EventArgs e) {
      FillList('Q');
    } // End of event handler toolBtnQ_Click ()

    /// <summary>
    /// Show the R-list in the entry box
    /// </summary>
    private void toolBtnR_Click(object sender, EventArgs e) {
      FillList('R');
    } // End of event handler toolBtnR_Click ()

    /// <summary>
    /// Show the S-list in the entry box
    /// </summary>
    private void toolBtnS_Click(object sender, EventArgs e) {
      FillList('S');
    } // End of event handler toolBtnS_Click ()

    /// <summary>
    /// Show the T-list in the entry box
    /// </summary>
    private void toolBtnT_Click(object sender, EventArgs e) {
      FillList('T');
    } // End of event handler toolBtnT_Click ()

    /// <summary>
    /// Show the U-list in the entry box
    /// </summary>
    private void toolBtnU_Click(object sender, EventArgs e) {
      FillList('U');
    } // End of event handler toolBtnU_Click ()

    /// <summary>
    /// Show the V-list in the entry box
    /// </summary>
    private void toolBtnV_Click(object sender, EventArgs e) {
      FillList('V');
    } // End of event handler toolBtnV_Click ()

    /// <summary>
    /// Show the W-list in the entry box
    /// </summary>
    private void toolBtnW_Click(object sender, EventArgs e) {
      FillList('W');
    } // End of event handler toolBtnW_Click ()

    /// <summary>
    /// Show the X-list in the entry box
    /// </summary>
    private void toolBtnX_Click(object sender, EventArgs e) {
      FillList('X');
    } // End of event handler toolBtnX_Click ()

    /// <summary>
    /// Show the Y-list in the entry box
    /// </summary>
    private void toolBtnY_Click(object sender, EventArgs e) {
      FillList('Y');
    } // End of event handler toolBtnY_Click ()

    /// <summary>
    /// Show the Z-list in the entry box
    /// </summary>
    private void toolBtnZ_Click(object sender, EventArgs e) {
      FillList('Z');
    } // End of event handler toolBtnZ_Click ()


  } // End of class frmEditWords
} // End of namespace HectiwordsApp
