/*
 * Shows one IdiomWord in an editable panel and lets the user hear and re-file it. ShowWord stores
 * the word in _word, then fills the text boxes, selects the word's topic in the combo, and enables
 * each play button only when its MP3 exists under the Uk or USA folder beside the executable.
 * SetTopics binds the list the combo selects from, so it should run before ShowWord can select a
 * topic. Picking another topic in the combo moves the word from its old topic to the new one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using myVocabulary.Kernel;
using myVocabulary.Properties;
using WMPLib;


namespace myVocabulary.Views
{
    public partial class WordView : UserControl
    {
        #region member fields
        
        /// <summary>
        /// Read by the play handlers, the topic handler and updatePlayUI, which uses this field
        /// rather than its own parameter.
        /// </summary>
        private IdiomWord _word;
        #endregion

        #region constructors
        public WordView()
        {
            InitializeComponent();
        }
        #endregion
        #region properties
        public IdiomWord Word
        {
            get { return _word; }
            set { _word = value; }
        }
        #endregion
        #region methods

        private void onWordView_Load(object sender, EventArgs e)
        {
            // Replaces the flag images with bitmaps made from icon resources.
            pictureBoxUK.Image = Resources.ukFlag1.ToBitmap();
            pictureBoxUsa.Image = Resources.usaFlag.ToBitmap();

            pictureBoxUK.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBoxUsa.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// show one word
        /// </summary>
        /// <param name="word"></param>
        internal void ShowWord(IdiomWord word)
        {
            _word = word;
            showWordUI(word);
            
        }


        /// <summary>
        /// set topic UI for editing
        /// </summary>
        /// <param name="topics"></param>
        internal void SetTopics(List<Topic> topics)
        {
            addTopicsUI(topics);
        }
        #endregion


        #region imp

        private void addTopicsUI(List<Topic> topics)
        {
            // Sorts the caller's list in place, so the combo shows topics in the order Topic's
            // comparison gives; List.Sort throws if Topic has no default comparison.
            topics.Sort();

            //
            //// add them to UI
            //

            cbTopic.SuspendLayout();

            cbTopic.DataSource = topics;
            cbTopic.DisplayMember = "TopicName";
            cbTopic.SelectedText = "TopicName";

            cbTopic.ResumeLayout();


        }


        private void showWordUI(IdiomWord word)
        {
            tbNewWord.Text = word.Word;

            tbPronunciation.Text = word.Pronunciation;

            string wordMeaning = word.GetMeaning();

            // Splits on all three line-ending forms so text with bare "\n" still shows as separate
            // lines; "a\nb" gives ["a","b"], and empty text gives one empty line.
            string[] meanings = wordMeaning.Split(new string[] {"\r\n", "\r", "\n"}, StringSplitOptions.None);

            tbWordMeanings.Lines = meanings;

            // This can raise SelectedIndexChanged, but _word already holds this word, so the
            // handler sees the topic it already has and moves nothing.
            cbTopic.SelectedItem = word.OwnTopic;

            //
            /// update the sound UI
            /// 

            updatePlayUI(word);
        }


        private void updatePlayUI(IdiomWord word)
        {
          


            string startupPath = Application.StartupPath ;

            string ukFile = string.Format("{0}\\Uk\\{1}",startupPath, _word.PronunciationUKMP3);
            string usaFile = string.Format("{0}\\USA\\{1}", startupPath, _word.PronunciationUsaMP3);
            
            if (File.Exists(ukFile))
                bttnPlayUk.Enabled = true;
            else
                bttnPlayUk.Enabled = false;

            if (File.Exists(usaFile))
                bttnPlayUsa.Enabled = true;
            else
                bttnPlayUsa.Enabled = false;
        }
        #endregion

        #region misc

        private void onbttnPlayUk_Click(object sender, EventArgs e)
        {
            // Guards clicks made before any word is shown; each click then plays through a new
            // player instance.
            if (_word == null)
                return;

            //
            //// play the local uk file
            /// 

            WindowsMediaPlayer player = new WindowsMediaPlayer();
            string startupPath = Application.StartupPath ;
            string url = string.Format("{0}\\Uk\\{1}",startupPath , _word.PronunciationUKMP3);

            player.URL = url;
            player.controls.play();

        }

        private void OnbttnPlayUsa_Click(object sender, EventArgs e)
        {
            if (_word == null)
                return;

          
            //
            /// play the local usa file
            /// 
            WindowsMediaPlayer player = new WindowsMediaPlayer();
            string startupPath = Application.StartupPath;
            string url = string.Format("{0}\\USA\\{1}", startupPath, _word.PronunciationUsaMP3);

            player.URL = url;
            player.controls.play();


        }

        private void onWordView_Validated(object sender, EventArgs e)
        {

        }

        private void oncbTopic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and no move is made then.
            if (_word != null && cbTopic.SelectedIndex != -1)
            {
               // With no ValueMember set, SelectedValue is the bound Topic item itself.
               Topic newTopic =  cbTopic.SelectedValue as Topic;

                if (_word.OwnTopic != newTopic)
                {
                    Topic topic = _word.OwnTopic;
                    // Removes the word from its old topic before adding it to the new one, so it
                    // is listed under only one topic.
                    topic.RemoveWord(_word);

                     _word.OwnTopic = newTopic;
                     newTopic.AddWord(_word);


                }
            }
        }

        #endregion
    }
}
