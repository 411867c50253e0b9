/*
 * Shows words in a details-view list, one row per word, with columns for word, frequency, date,
 * pronunciation, topic and the UK and USA MP3 file names. Each row's Tag holds its IdiomWord, and
 * the word's DataUser points back to the row. Filtering, track numbering and selection therefore
 * read words back from the rows. Clicking a header sorts by that column and flips the direction on
 * repeated clicks. Selecting a row raises selectedWord with that row's word.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ID3;

using myVocabulary.Kernel;
using myVocabulary.Properties;
namespace myVocabulary.Views
{
	public partial class WordsListView : UserControl
	{
		/// <summary>
		/// The list last set or shown. UpdateWord compares new lists against it by reference.
		/// </summary>
		private List<IdiomWord> _words;
		
		public WordsListView()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		/// <summary>
		/// Only stores the list and fills no rows. A later UpdateWord with this same list object is
		/// skipped, because the references match.
		/// </summary>
		public void SetWords(List<IdiomWord> words){
			_words = words;
		}
		/// <summary>
		/// Header icons are set up only when a list was set before the control loaded.
		/// </summary>
		void onWordsListView_Load(object sender, EventArgs e)
		{
			if(_words!=null)
				iniIconsHeaderListView();
		}
		
		/// <summary>
		/// Image index 0 is the down arrow and 1 is the up arrow. onlvWords_ColumnClick uses 1 for
		/// ascending and 0 for descending.
		/// </summary>
		private void iniIconsHeaderListView(){
			
			ImageList imgList = new ImageList();
			
			imgList.Images.Add(Resources.down);
			imgList.Images.Add(Resources.up);
			
			lvWords.SmallImageList = imgList;
		}

        public void UpdateWord(List<IdiomWord> words)
        {
            
			// This is a reference check, so adding words to the current list and passing it again
			// does not refresh the rows.
			if(_words!=words){
				_words=words;
				lvWords.SuspendLayout();
				lvWords.Items.Clear();
				fillWordsUI(words);
				lvWords.ResumeLayout();
			}
            
		}
		
		private void fillWordsUI(List<IdiomWord> words){
			foreach(IdiomWord word in words){
				addWordUI(word);
			}
		}
		
		
		private void addWordUI(IdiomWord word){

			var item = new ListViewItem();

			item.Text = word.Word;
			item.Tag = word;
			word.DataUser = item;
			// SubItems[0] is the item's own text, so the word column is tagged with the plain word
			// string.
			item.SubItems[0].Tag = word.Word;

			ListViewItem.ListViewSubItem subItem = new ListViewItem.ListViewSubItem();
			subItem.Text = word.Frequency.ToString();
			subItem.Tag = word.Frequency;
			item.SubItems.Add(subItem);

			subItem = new ListViewItem.ListViewSubItem();
			subItem.Text = word.AddedDate.ToString("G");
			subItem.Tag = word.AddedDate;
			item.SubItems.Add(subItem);
			
			subItem = new ListViewItem.ListViewSubItem();
			subItem.Text = word.Pronunciation;
			subItem.Tag = word.Pronunciation;
			item.SubItems.Add(subItem);
			
			subItem = new ListViewItem.ListViewSubItem();
			// OwnTopic must be set, or reading TopicName throws.
			subItem.Text = word.OwnTopic.TopicName;
			subItem.Tag = word.OwnTopic.TopicName;
			item.SubItems.Add(subItem);
			
			subItem = new ListViewItem.ListViewSubItem();
			// Only the file name is displayed, while the tag keeps the full path. A null path
			// gives null text.
			subItem.Text = Path.GetFileName(word.PronunciationUKMP3);
			subItem.Tag = word.PronunciationUKMP3;
			item.SubItems.Add(subItem);
			

			subItem = new ListViewItem.ListViewSubItem();
			subItem.Text = Path.GetFileName(word.PronunciationUsaMP3);
			subItem.Tag = word.PronunciationUsaMP3;
			item.SubItems.Add(subItem);
			
			lvWords.Items.Add(item);
		}
		
		

		/// <summary>
		/// Returns the words in the current row order, so any sort applied by a header click
		/// carries through.
		/// </summary>
		public List<IdiomWord> getFilteredWords()
		{
			var vect = new List<IdiomWord>();
			IdiomWord word;
			foreach (ListViewItem item in lvWords.Items)
			{
                word = (IdiomWord)item.Tag;
				vect.Add(word);
			}
			return vect;
		}
		
		/// <summary>
		/// -1 means no column has been sorted yet, so there is no header icon to clear.
		/// </summary>
		private int _sortColumn = -1;
		void onlvWords_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			
			// Example: clicking column 2 sorts ascending with the up icon, clicking 2 again sorts
			// descending with the down icon, and then clicking 4 clears column 2's icon and sorts
			// column 4 ascending.
			if (e.Column != _sortColumn) 
			{
				if (_sortColumn != -1)
					lvWords.Columns[_sortColumn].ImageIndex = -1;
				_sortColumn = e.Column;
				lvWords.Sorting = SortOrder.Ascending;
				lvWords.Columns[_sortColumn].ImageIndex = 1;
			} 
			else 
			{
				if (lvWords.Sorting == SortOrder.Ascending)
				{
					lvWords.Sorting = SortOrder.Descending;
					lvWords.Columns[e.Column].ImageIndex = 0;
				}
				else
				{
					lvWords.Sorting = SortOrder.Ascending;
					lvWords.Columns[e.Column].ImageIndex = 1;
				}
				_sortColumn = e.Column;
			}
			lvWords.Sort();
			// The comparer receives the clicked column index and the direction chosen above.
			lvWords.ListViewItemSorter = new ListViewItemComparer(e.Column, lvWords.Sorting);
			
		}
		
		/// <summary>
		/// Numbers the MP3 files in row order, starting at 1, and writes each number into the
		/// file's ID3v1 track field. track grows only when a file is actually tagged. A row is
		/// skipped once track reaches 255, so row checks stop at 254.
		/// </summary>
		public void updateTrackWords(){
			int track = 1;
			IdiomWord word;
			string tmpfull;
			string otherfull;
			foreach (ListViewItem item in lvWords.Items)
			{
				word = (IdiomWord)item.Tag;
				if(!String.IsNullOrEmpty(word.PronunciationUKMP3) && (track<255)){
					// If the UK entry exists as a path, it is used as is. Otherwise it is treated
					// as a name under .\Uk, and the USA name under .\USA is tried as well, so one
					// row can use two track numbers. The USA file is looked at only on this
					// branch.
					if(File.Exists(word.PronunciationUKMP3)){

						setTrackToMp3(word.PronunciationUKMP3,track);
						track++;
					}else{
						tmpfull = String.Format(@".\Uk\{0}",word.PronunciationUKMP3);
						if(File.Exists(tmpfull)){

							setTrackToMp3(tmpfull,track);
							track++;
						}
						otherfull = String.Format(@".\USA\{0}",word.PronunciationUsaMP3);
						if(File.Exists(otherfull)){

							setTrackToMp3(otherfull,track);
							track++;
						}
					}
				}
			}
		}
		/// <summary>
		/// Opens the file's ID3v1 tag, sets the track and fixed title, artist, album, year and
		/// comment strings, marks the tag as present and saves it. Every tagged file gets the same
		/// text; only the track differs.
		/// </summary>
		private void setTrackToMp3(string fullFile, int track)
		{
			var tag = new ID3v1Frame.ID3v1(fullFile, true);
			tag.TrackNumber = (byte)track;
			tag.Title = "un titulo";
			tag.Artist = "un artista";
			tag.Album = "un album";
			tag.Year = "2013";
			tag.Comment = "un comentario";
			tag.HaveTag = true;
			tag.Save();
		}
		
		///// Events handlers
		
		/// <summary>
        /// Event Handler
        /// </summary>
		public event selectedWordEventHandler selectedWord;
		
		void onlvWords_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the first selected row is reported. When the selection becomes empty, no event
			// is raised.
			if(lvWords.SelectedIndices.Count>0){
				ListViewItem item = lvWords.SelectedItems[0];
				// Rows built by addWordUI always carry an IdiomWord, so word is set for those
				// rows.
				IdiomWord word = item.Tag as IdiomWord;
				if(selectedWord!=null){
					var args = new WordEventArgs(word);
					selectedWord(this,args);
				}
			}
		}
		
		
		/// <summary>
		/// Carries the selected word to selectedWord subscribers.
		/// </summary>
		public class WordEventArgs:EventArgs{
			private IdiomWord _word;

			public IdiomWord Word
			{
				get { return _word; }
				set { _word = value; }
			}
			public WordEventArgs(IdiomWord w){
				_word = w;
			}
		}
	}
}
