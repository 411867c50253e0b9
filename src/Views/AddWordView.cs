/*
 * Collects a new word, its pronunciation and its meanings from three text boxes and adds it to the
 * current topic of the vocabulary held by the main form. On an Add click, the handler gets the
 * vocabulary and current topic from the main form and builds the word from the boxes. It then adds
 * the word only if the vocabulary lacks it, marks the vocabulary modified and refreshes the topic
 * display. The click handler depends on the main form passed to the second constructor.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using myVocabulary.Kernel;
using System.IO;


namespace myVocabulary.Views
{
    public partial class AddWordView : UserControl
    {
        /// <summary>
        /// Set only by the constructor taking the main form; the Add handler reaches the vocabulary
        /// and current topic through it.
        /// </summary>
        private MainForm _mainForm;
        public AddWordView() {
            InitializeComponent();
        }
        public AddWordView(MainForm mainForm) {
            InitializeComponent();
            _mainForm = mainForm;
        }

        public void SetTopic(Topic topic) {

        }

        private void bttnAdd_Click(object sender, EventArgs e) {
            Vocabulary vocabulary = _mainForm.GetVocabulary();
            Topic currentTopic = _mainForm.GetCurrentTopic();
            // Get Idioms' Data from the User Interface
            IdiomWord idiomWord = getWordFromUI();
            if (idiomWord == null) return;
            // The duplicate check runs against the whole vocabulary rather than just the current
            // topic, so a word already stored under another topic is refused too.
            if (!vocabulary.HasWord(idiomWord))
            {
                // Add the Word
                currentTopic.AddWord(idiomWord);
                // Flagged after the add so the main form knows there are changes, then the current
                // topic is redrawn to show the new word.
                _mainForm.ModifiedVocabulary = true;
                _mainForm.fillTopicsUI(currentTopic);
            }
            else
            {
                string message = string.Format("Ya existe la palabra {0}",idiomWord.Word);
                MessageBox.Show(message);
            }

        }

        /// <summary>
        /// Returns null after showing a message when the word, pronunciation or meaning is empty.
        /// </summary>
        private IdiomWord getWordFromUI() {
            // Boxes are checked in the order word, pronunciation, meanings; the first empty one
            // shows the message and returns null, so later boxes are not read. A box holding only
            // spaces passes.
            IdiomWord idiomWord = new IdiomWord();
            
            // test not null data
            if (!string.IsNullOrEmpty(tbNewWord.Text)) {
                idiomWord.SetWord(tbNewWord.Text);
            }
            else
            {
                MessageBox.Show("Error en recuperar datos de la palabra nueva");
                return null;
            }

            if (!string.IsNullOrEmpty(tbPronunciation.Text))
            {
                idiomWord.Pronunciation = tbPronunciation.Text;
            }
            else
            {
                MessageBox.Show("Error en recuperar datos de la palabra nueva");
                return null;
            }
            
            if (!string.IsNullOrEmpty(tbWordMeanings.Text))
            {
                idiomWord.SetMeaning(tbWordMeanings.Text);
            }
            else
            {
                MessageBox.Show("Error en recuperar datos de la palabra nueva");
                return null;
            }
            
            idiomWord.AddedDate = DateTime.Now;
            return idiomWord;
        }

        private void bttnLoad_Click(object sender, EventArgs e) {
            const int maxIdioims = 10;
// ReSharper disable RedundantArgumentDefaultValue
// ReSharper disable SuggestUseVarKeywordEvident
            string[] lines = new String[maxIdioims];
            // READ USING STREAMREADER
            int i = 0;
            StringBuilder sb = new StringBuilder();
            // Reads dicc.xml from the working directory as UTF-16 little-endian, keeping each line
            // in lines and also appending it to sb.
            using (StreamReader streamReader = new StreamReader(@"dicc.xml", System.Text.Encoding.Unicode))
            {
                while (!streamReader.EndOfStream)
                {
                    string line = streamReader.ReadLine(); 
                    lines[i++] = line;
                    sb.Append(line);
                }                
            }
// ReSharper enable RedundantArgumentDefaultValue
// ReSharper enable SuggestUseVarKeywordEvident         
        }
    }
}
