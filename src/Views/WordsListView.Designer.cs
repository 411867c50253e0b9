namespace myVocabulary.Views
{
	partial class WordsListView
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListView lvWords;
		private System.Windows.Forms.ColumnHeader columnWord;
		private System.Windows.Forms.ColumnHeader columnFrequency;
		private System.Windows.Forms.ColumnHeader columnDateHour;
		private System.Windows.Forms.ColumnHeader columnTopic;
		private System.Windows.Forms.ColumnHeader columnPronunciation;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ColumnHeader columnMp3Uk;
		private System.Windows.Forms.ColumnHeader columnMp3Usa;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be
		/// disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvWords = new System.Windows.Forms.ListView();
			this.columnWord = new System.Windows.Forms.ColumnHeader();
			this.columnFrequency = new System.Windows.Forms.ColumnHeader();
			this.columnDateHour = new System.Windows.Forms.ColumnHeader();
			this.columnPronunciation = new System.Windows.Forms.ColumnHeader();
			this.columnTopic = new System.Windows.Forms.ColumnHeader();
			this.columnMp3Uk = new System.Windows.Forms.ColumnHeader();
			this.columnMp3Usa = new System.Windows.Forms.ColumnHeader();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvWords
			// 
			this.lvWords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnWord,
									this.columnFrequency,
									this.columnDateHour,
									this.columnPronunciation,
									this.columnTopic,
									this.columnMp3Uk,
									this.columnMp3Usa});
			this.lvWords.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvWords.Location = new System.Drawing.Point(0, 0);
			this.lvWords.Name = "lvWords";
			this.lvWords.Size = new System.Drawing.Size(729, 362);
			this.lvWords.TabIndex = 0;
			this.lvWords.UseCompatibleStateImageBehavior = false;
			this.lvWords.View = System.Windows.Forms.View.Details;
			this.lvWords.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.onlvWords_ColumnClick);
			this.lvWords.SelectedIndexChanged += new System.EventHandler(this.onlvWords_SelectedIndexChanged);
			// 
			// columnWord
			// 
			this.columnWord.Text = "Word";
			this.columnWord.Width = 86;
			// 
			// columnFrequency
			// 
			this.columnFrequency.Text = "Frequency";
			this.columnFrequency.Width = 63;
			// 
			// columnDateHour
			// 
			this.columnDateHour.Text = "Date/hour";
			this.columnDateHour.Width = 125;
			// 
			// columnPronunciation
			// 
			this.columnPronunciation.Text = "Pronunciation";
			this.columnPronunciation.Width = 150;
			// 
			// columnTopic
			// 
			this.columnTopic.Text = "Topic";
			this.columnTopic.Width = 106;
			// 
			// columnMp3Uk
			// 
			this.columnMp3Uk.Text = "Uk-mp3";
			this.columnMp3Uk.Width = 100;
			// 
			// columnMp3Usa
			// 
			this.columnMp3Usa.Text = "Usa-mp3";
			this.columnMp3Usa.Width = 80;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.lvWords);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel2Collapsed = true;
			this.splitContainer1.Size = new System.Drawing.Size(729, 362);
			this.splitContainer1.SplitterDistance = 181;
			this.splitContainer1.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(150, 46);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Word";
			// 
			// WordsListView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "WordsListView";
			this.Size = new System.Drawing.Size(729, 362);
			this.Load += new System.EventHandler(this.onWordsListView_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
