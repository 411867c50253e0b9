/*
 * Collects a new word with its pronunciation, meanings and topic, and stores it in the vocabulary
 * that the main form owns. Each change to the word box looks the word up. An unknown word may
 * start an mp3 download through pronunciationDownloader1. The finish event of that download fills
 * _mp3UkFile and _mp3UsaFile and enables the play buttons. Add checks the fields through
 * getWordFromUI, then puts the word in the selected topic or raises the frequency of an existing
 * entry. Either way it flags the main form's vocabulary as modified.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using myVocabulary.Kernel;
using System.IO;
using System.Reflection;
using myVocabulary.Controls;
using WMPLib;

namespace myVocabulary.Dialogs
{
    public partial class AddWordDialog : Form
    {
        private MainForm _mainForm;


        public AddWordDialog(MainForm mainForm)
        {
            // InitializeComponent sets both download paths to ".", so the assignments below must
            // come after it. If they came first, they would be overwritten.
            InitializeComponent();
            _mainForm = mainForm;

            // Audio is saved under "Uk" and "USA" folders next to the executable. getWordFromUI
            // later keeps only the file name.
            string DefDir = Assembly.GetExecutingAssembly().Location;
            DefDir = Path.GetDirectoryName(DefDir);
            pronunciationDownloader1.DownloadUKPath = DefDir + "\\Uk";
            pronunciationDownloader1.DownloadUSAPath = DefDir + "\\USA"; 
        }

        private void onAddWordDialog_Load(object sender, EventArgs e)
        {
            // With no main form, neither the topic list nor the download finish handler is set up.
            // Downloads then never report back.
            if(_mainForm!=null)
            {
                Vocabulary voc=_mainForm.GetVocabulary();

                List<Topic> topics=voc.GetTopics();
                fillTopicsUI(topics);

                // Without this subscription a finished download never sets the mp3 paths, and the
                // play buttons stay disabled.
                pronunciationDownloader1.finishDownloadEvent += new PronunciationDownloader.DownloadFinish(onPronunciationDownloader1_finishDownloadEvent);
                bttnPlayUk.BackgroundImageLayout = ImageLayout.Stretch;
                bttnPlayUsa.BackgroundImageLayout = ImageLayout.Stretch;
                pictureBoxUK.Image = Properties.Resources.ukFlag1.ToBitmap();
                pictureBoxUsa.Image = Properties.Resources.usaFlag.ToBitmap();
                pictureBoxUK.BackgroundImageLayout = ImageLayout.Stretch;
                pictureBoxUsa.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        private void onPronunciationDownloader1_finishDownloadEvent(object sender, PronunciationDownloader.DownloadFinishArgs e)
        {
            // Both paths are reset and the play buttons disabled before checking the state, so a
            // failed or partial download leaves no stale file from an earlier word behind.
            _mp3UkFile = null;
            _mp3UsaFile = null;
            bttnPlayUk.Enabled = false;
            bttnPlayUsa.Enabled = false;
            // Each accent is checked on its own. A download that finds only the UK file enables
            // only the UK button.
            if (e.State == PronunciationDownloader.DOWNLOADSTATE.DOWNLOADED)
            {
                if(!String.IsNullOrEmpty(e.FullUkFile))
                {
                    _mp3UkFile = e.FullUkFile;
                    bttnPlayUk.Enabled = true;
                }
                if (!String.IsNullOrEmpty(e.FullUSAfile))
                {
                    _mp3UsaFile = e.FullUSAfile;
                    bttnPlayUsa.Enabled = true;
                }
            }
        }

        private void fillTopicsUI(List<Topic> topics)
        {
            // Sorts the passed list in place, using Topic's own ordering, before it is bound to
            // the combo box.
            topics.Sort();
            cbTopic.DataSource = topics;
            cbTopic.DisplayMember = "TopicName";
        }

        private void bttnAdd_Click(object sender, EventArgs e)
        {
            // The mp3 paths are filled only by the finish event. Adding during a download would
            // save the word without its audio file names.
            if (pronunciationDownloader1.State == PronunciationDownloader.DOWNLOADSTATE.DOWNLOADING)
            {
                string msg= String.Format("The program is downloading the mp3 pronunciation of the word {0}. Please, wait until finish",tbNewWord.Text);
                MessageBox.Show(msg, "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            

            Vocabulary voc = _mainForm.GetVocabulary();
            Topic currentTopic= GetCurrentTopic();

            IdiomWord word=getWordFromUI();
            if (word == null) return;
            // Only a new word needs a topic. A known word just has its stored entry's frequency
            // raised, whatever topic is selected.
            if (!voc.HasWord(word))
            {
                // GetCurrentTopic returns null when the topic list is empty.
                if (currentTopic == null)
                {
                    MessageBox.Show("Please, create a topic for the new word first");
                    return;
                }
                currentTopic.AddWord(word);
                _mainForm.ModifiedVocabulary = true;
            }
            else
            {
                //buscar en el vocabulario
                IdiomWord realword = voc.GetWordByName(word.Word);
                realword.IncFrequency();
                _mainForm.ModifiedVocabulary = true;

                String msg = String.Format("Ya existe la palabra '{0}'. Se ha incrementado la frecuencia a {1}", word.Word, realword.Frequency);
                MessageBox.Show(msg);
            }


            // Yes resets the fields for another entry. No closes the dialog.
            DialogResult resultQuestion = MessageBox.Show("You wand to add an other word? Yes / No", "Info",MessageBoxButtons.YesNo);
            if (resultQuestion == DialogResult.Yes)
            {
                clearUI();
            }
            else
            {
                Close();
            }
        }

        private void clearUI()
        {
            // Assigning Text raises TextChanged, which turns the colour black. The gray
            // placeholder colour is therefore set afterwards, at the end of this method.
            tbNewWord.Text = "<paste the new word>";
            tbPronunciation.Text = "";
            tbWordMeanings.Text = "";
            _mp3UkFile = null;
            _mp3UsaFile = null;
            bttnPlayUk.Enabled = false;
            bttnPlayUsa.Enabled = false;
            
            tbNewWord.ForeColor = System.Drawing.Color.Gray;

        }

        /// <summary>
        /// Full paths of the last finished download. They are null when no file is available, and
        /// they are reset by clearUI and by each finish event.
        /// </summary>
        private string _mp3UkFile;
        private string _mp3UsaFile;

        /// <summary>
        /// Returns null after showing a message when the word is empty or still the placeholder, or
        /// the pronunciation or meaning is empty; audio files are optional.
        /// </summary>
        private IdiomWord getWordFromUI()
        {
            IdiomWord newword =new IdiomWord();
            if(!String.IsNullOrEmpty(tbNewWord.Text) && tbNewWord.Text != "<paste the new word>")
            {
                newword.SetWord(tbNewWord.Text);
            }
            else
            {
                MessageBox.Show("Error en recuperar datos de la palabra nueva");
                return null;
            }
            if (!String.IsNullOrEmpty(tbPronunciation.Text))
            {
                newword.Pronunciation = tbPronunciation.Text;
            }
            else
            {
                MessageBox.Show("The pronunciation has not been included");
                return null;
            }
            if (!String.IsNullOrEmpty(tbWordMeanings.Text))
            {
                newword.SetMeaning(tbWordMeanings.Text);
            }
            else
            {
                MessageBox.Show("Error en recuperar datos de la palabra nueva");
                return null;
            }

            newword.AddedDate = DateTime.Now;

            if (!String.IsNullOrEmpty(_mp3UkFile))
            {
                // Only the file name is kept. For example, a path ending in "\Uk\house.mp3" is
                // stored as "house.mp3".
                newword.PronunciationUKMP3 = Path.GetFileName(_mp3UkFile);
            }

            if (!String.IsNullOrEmpty(_mp3UsaFile))
            {
                newword.PronunciationUsaMP3= Path.GetFileName(_mp3UsaFile);
            }
            
            return newword;
        }

        private Topic GetCurrentTopic()
        {
            // The combo box is bound to the Topic list with no ValueMember, so SelectedValue is
            // the selected Topic object itself.
            Topic t=(Topic)cbTopic.SelectedValue;
            return t;
        }

        private void bttnCreateTopic_Click(object sender, EventArgs e)
        {
            CreateNewTopic dlgcreate = new CreateNewTopic();
            DialogResult result=dlgcreate.ShowDialog();

            if (result == DialogResult.OK)
            {
                Vocabulary voc = _mainForm.GetVocabulary();
                // Topic names are unique. A duplicate name only shows a message, and the list is
                // left unchanged.
                if (!voc.ExistTopic(dlgcreate.NewTopic.TopicName))
                {
                    voc.AddTopic(dlgcreate.NewTopic);
                    List<Topic> topics = voc.GetTopics();
                    // The combo box is rebound so that the new topic appears in sorted order.
                    fillTopicsUI(topics);
                }
                else
                {
                    string msg = String.Format("The topic with name {0} is already in the data base", dlgcreate.NewTopic.TopicName);
                    MessageBox.Show(msg);
                }
            }
        }

        /// <summary>
        /// Text of the word box at the previous TextChanged. The next change compares its length
        /// against this one.
        /// </summary>
        private string _lastWordText = "";

        private void ontbNewWord_TextChanged(object sender, EventArgs e)
        {
            tbNewWord.ForeColor = System.Drawing.Color.Black;

            // One letter typed or erased may leave only the start of a longer word, so a known word
            // counts here when it is pasted or set whole, and otherwise when Add is pressed.
            bool typed = Math.Abs(tbNewWord.Text.Length - _lastWordText.Length) == 1;
            // Example: going from "cat" to "cats" changes the length by 1 and counts as typed.
            // Pasting "house" into an empty box changes it by 5 and does not.
            _lastWordText = tbNewWord.Text;

            //Verify if the word already exists
            Vocabulary voc = _mainForm.GetVocabulary();
            if (!voc.HasWord(tbNewWord.Text))
            {
                // Runs on every change to a text that is not a known word. With the audio box
                // checked, each such change can start a download.
                downloadWordUI();
            }
            else if (!typed)
            {
                IdiomWord word = voc.GetWordByName(tbNewWord.Text);

                word.IncFrequency();
                _mainForm.ModifiedVocabulary = true;
                String msg = String.Format("Ya existe la palabra '{0}'. Se ha incrementado la frecuencia a {1}", tbNewWord.Text, word.Frequency);
                MessageBox.Show(msg);
                clearUI();
            }
        }

        private void downloadWordUI()
        {

            if(!String.IsNullOrEmpty(tbNewWord.Text) && tbNewWord.Text!= "<paste the new word>")
            {
                string newword=tbNewWord.Text.Trim();
                // If the text has surrounding spaces, the trimmed text is written back. That
                // raises TextChanged again, and the second pass, with equal strings, does the
                // download. For example, " cat " becomes "cat" first.
                if (tbNewWord.Text == newword)
                {
                    if (chckDownloadAudio.Checked == true)
                    {
                        pronunciationDownloader1.DownloadMp3From(newword);
                    }
                }
                else
                    tbNewWord.Text = newword;
            }
        }

        private void onchckDownloadAudio_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box downloads audio for a word that is already entered. Unchecking only
            // repeats the trimming, because the download needs Checked.
            downloadWordUI();
        }

        private void bttnPlayUk_Click(object sender, EventArgs e)
        {
            // A new player is created on each click. The button is enabled only once _mp3UkFile
            // holds a downloaded path.
            WindowsMediaPlayer wmp = new WindowsMediaPlayer();
            wmp.URL = _mp3UkFile;
            wmp.controls.play();
        }

        private void bttnPlayUsa_Click(object sender, EventArgs e)
        {
            // Same as the UK button, but it plays the USA file set by the finish event.
            WindowsMediaPlayer wmp = new WindowsMediaPlayer();
            wmp.URL = _mp3UsaFile;
            wmp.controls.play();
        }

        private void bttnClose_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.OK, so the dialog closes with that
            // result.
            this.Close();
        }


    }
}
