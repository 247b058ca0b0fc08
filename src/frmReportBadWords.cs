/*
 * Shows a dialog listing a Game's BadRoundWords grouped by reason and lets the user pass selected
 * unknown words to WordList.AddNewWord. TheGame must be set before Load, which reads it. The grid
 * is filled by hand as text rows, not through the binding sources, so adding removes grid rows
 * without calling any BadWordList method. OK closes the form only while WordInProgress is false,
 * and the timer clears that flag on each tick.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HectiwordsApp
{

	public class frmReportBadWords : System.Windows.Forms.Form
	{

		#region Fields
		/// <summary>
		/// Cell indexes matching the row arrays built in Load: reason, word, value.
		/// </summary>
		private const int ReasonCol = 0;
		private const int WordCol = 1;
		private bool m_fWordInProgress;
		private Game m_oGame;
		#endregion

		#region Constructors
		public frmReportBadWords()
		{
			InitializeComponent();
		}
		#endregion

		#region Properties
		public bool WordInProgress
		{
			get
			{
				return m_fWordInProgress;
			}
			set
			{
				m_fWordInProgress = value;
			}
		}

		public Game TheGame
		{
			set
			{
				m_oGame = value;
			}
		}

		#endregion

		#region Event Handlers
		private void frmReportBadWords_Load(object sender, EventArgs e)
		{
			tmrIgnoreStrayCR.Enabled = true;
			gridBadWords.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			AcceptButton = null;

			// Three passes over one list put invalid rows first, then repeats, then unknowns; for
			// example entries (unknown A, invalid B, repeat C) show as B, C, A.
			if (m_oGame.BadRoundWords.NumBadStrings > 0)
			{
				foreach (BadWordEntry BWE in m_oGame.BadRoundWords.BadWords)
				{
					if (BWE.Reason == BadWordEntry.BadWordReason.BadString)
					{
						// EnableAddButton and btnAdd_Click match the text "unknown" exactly, so
						// these reason strings must change together.
						string[] row = {"invalid", BWE.Word, BWE.Value.ToString()};
						this.gridBadWords.Rows.Add(row);
					}
				}
			}

			if(m_oGame.BadRoundWords.NumRepeatedWords > 0)
			{
				foreach (BadWordEntry BWE in m_oGame.BadRoundWords.BadWords)
				{
					if (BWE.Reason == BadWordEntry.BadWordReason.RepeatedWord)
					{
						string[] row = {"repeat", BWE.Word, BWE.Value.ToString()};
						this.gridBadWords.Rows.Add(row);
					}
				}
			}

			if(m_oGame.BadRoundWords.NumNotInDictionary > 0)
			{
				foreach (BadWordEntry BWE in m_oGame.BadRoundWords.BadWords)
				{
					if (BWE.Reason == BadWordEntry.BadWordReason.NotInDictionary)
					{
						string[] row = {"unknown", BWE.Word, BWE.Value.ToString()};
						this.gridBadWords.Rows.Add(row);
					}
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!m_fWordInProgress)
			{
				Hide();
				m_fWordInProgress = false;
			}
		}

		private void EnableAddButton()
		{
			// With nothing selected btnAdd keeps its state; otherwise it is enabled only if a
			// selected row is unknown.
			if (gridBadWords.SelectedRows.Count > 0)
			{
				bool unknownWord = false;
				foreach (DataGridViewRow row in gridBadWords.SelectedRows)
				{   
					if ((string) row.Cells[ReasonCol].Value == "unknown")
					{
						unknownWord = true;
						break;
					}
				}
				btnAdd.Enabled = unknownWord;
			}
		}

		private void gridBadWords_SelectionChanged(object sender, EventArgs e)
		{
			EnableAddButton();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{ 
			// Matching rows are gathered first and removed in a second loop, so the SelectedRows
			// enumeration ends before any row leaves the grid.
			ArrayList selectedRows = new ArrayList(gridBadWords.Rows.Count);
			m_fWordInProgress = false;

            foreach (DataGridViewRow row in gridBadWords.SelectedRows)
			{
				if ((string) row.Cells[ReasonCol].Value == "unknown")
				{
					WordList.AddNewWord((string) row.Cells[WordCol].Value);
					selectedRows.Add(row);
                }
            }
			foreach (DataGridViewRow row in selectedRows)
			{
				gridBadWords.Rows.Remove(row);
			}
			// The form hides when the grid empties or no unknown rows remain; otherwise btnAdd is
			// refreshed and it stays open.
			if (gridBadWords.Rows.Count == 0)
			{
				Hide();
				return;
			}
				
			// Check whether there are any more unknown words.  If not, hide the dialog box.
			foreach (DataGridViewRow row in gridBadWords.Rows)
			{
				if ((string) row.Cells[ReasonCol].Value == "unknown")
				{
					EnableAddButton();
					return;
				}
			}
			Hide();
		}

		/// <summary>
		/// Fires every 1500 ms while enabled, so a true WordInProgress blocks OK only until the
		/// next tick.
		/// </summary>
		private void tmrIgnoreStrayCR_Tick(object sender, EventArgs e)
		{
			m_fWordInProgress = false;
		}

		#endregion

		#region Dispose & InitializeComponent - Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.gridBadWords = new System.Windows.Forms.DataGridView();
            this.colReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.badWordsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.badWordListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAdd = new System.Windows.Forms.Button();
            this.tmrIgnoreStrayCR = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridBadWords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.badWordsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.badWordListBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Invalid or repeated words:";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(196, 368);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gridBadWords
            // 
            this.gridBadWords.AllowUserToAddRows = false;
            this.gridBadWords.AllowUserToDeleteRows = false;
            this.gridBadWords.AllowUserToResizeColumns = false;
            this.gridBadWords.AllowUserToResizeRows = false;
            this.gridBadWords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridBadWords.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridBadWords.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridBadWords.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBadWords.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colReason,
            this.colWord,
            this.colValue});
            this.gridBadWords.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridBadWords.Location = new System.Drawing.Point(12, 26);
            this.gridBadWords.Name = "gridBadWords";
            this.gridBadWords.ReadOnly = true;
            this.gridBadWords.RowHeadersVisible = false;
            this.gridBadWords.Size = new System.Drawing.Size(259, 336);
            this.gridBadWords.TabIndex = 3;
            this.gridBadWords.SelectionChanged += new System.EventHandler(this.gridBadWords_SelectionChanged);
            // 
            // colReason
            // 
            this.colReason.HeaderText = "Reason";
            this.colReason.Name = "colReason";
            this.colReason.ReadOnly = true;
            this.colReason.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colReason.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colReason.Width = 61;
            // 
            // colWord
            // 
            this.colWord.DividerWidth = 1;
            this.colWord.HeaderText = "Word";
            this.colWord.MinimumWidth = 20;
            this.colWord.Name = "colWord";
            this.colWord.ReadOnly = true;
            this.colWord.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colWord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWord.Width = 155;
            // 
            // colValue
            // 
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.Width = 40;
            // 
            // badWordsBindingSource
            // 
            this.badWordsBindingSource.DataMember = "BadWords";
            this.badWordsBindingSource.DataSource = this.badWordListBindingSource;
            // 
            // badWordListBindingSource
            // 
            this.badWordListBindingSource.DataSource = typeof(HectiwordsApp.BadWordList);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(115, 368);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tmrIgnoreStrayCR
            // 
            this.tmrIgnoreStrayCR.Enabled = true;
            this.tmrIgnoreStrayCR.Interval = 1500;
            this.tmrIgnoreStrayCR.Tick += new System.EventHandler(this.tmrIgnoreStrayCR_Tick);
            // 
            // frmReportBadWords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 397);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gridBadWords);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmReportBadWords";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bad Words";
            this.Load += new System.EventHandler(this.frmReportBadWords_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridBadWords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.badWordsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.badWordListBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.DataGridView gridBadWords;
		private System.Windows.Forms.BindingSource badWordListBindingSource;
		private System.Windows.Forms.BindingSource badWordsBindingSource;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Timer tmrIgnoreStrayCR;
		private System.Windows.Forms.DataGridViewTextBoxColumn colReason;
		private System.Windows.Forms.DataGridViewTextBoxColumn colWord;
		private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
	}
}
