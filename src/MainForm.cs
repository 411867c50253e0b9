/*
 * Main window over one Vocabulary. On Load it reads the file at PathVocabulary if it exists,
 * otherwise starts an empty vocabulary, then builds the topic tree. Selecting a tree node fills
 * the words list with that topic's words, or with all words for the root. Picking a word in the
 * list shows it in the word view. Saving writes to PathVocabulary, asking for a path first when
 * none is set. Closing while ModifiedVocabulary is set asks whether to save, and stays open on
 * Cancel or when the save dialog is dismissed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using myVocabulary.Dialogs;
using myVocabulary.Kernel;
using myVocabulary.Kernel.Exporters;
using myVocabulary.Licence;
using myVocabulary.Properties;
using myVocabulary.Views;

namespace myVocabulary
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Null until onMainForm_Load runs, so GetVocabulary and fillTopicsUI need the form to have
        /// loaded first.
        /// </summary>
        private Vocabulary _vocabulary;
        /// <summary>
        /// Null or empty means the vocabulary has never been saved, and saveVocabulary then asks
        /// for a path. A path set before Load that has no file behind it starts an empty vocabulary
        /// but is still used for saving.
        /// </summary>
        private string _pathVocabulary;
        /// <summary>
        /// This class only ever clears the flag, in saveVocabulary, so whatever changes the
        /// vocabulary must set it through ModifiedVocabulary or closing won't offer to save.
        /// </summary>
        private bool _modifiedVocabulary;

        public string PathVocabulary
        {
            get { return _pathVocabulary; }
            set { _pathVocabulary = value; }
        }

        public bool ModifiedVocabulary
        {
            get { return _modifiedVocabulary; }
            set { _modifiedVocabulary = value; }
        }

        public MainForm()
        {
            InitializeComponent();
            // WordsListView sets up its sort icons on Load only when it already holds a list.
            wordsListView.SetWords(new List<IdiomWord>());
        }

        public Vocabulary GetVocabulary()
        {
            return _vocabulary;
        }

        /// <summary>
        /// The topic selected in the tree; null when the whole vocabulary or nothing is selected.
        /// </summary>
        public Topic GetCurrentTopic()
        {
            TreeNode node = tvTopics.SelectedNode;
            // Only topic nodes carry a Tag; the root node's Tag is null, so selecting the root
            // gives null too.
            return node == null ? null : node.Tag as Topic;
        }

        private void onMainForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.mainIcon;
            // The order of these two images matters: index 0 is the tree's default image, used by
            // the root, and index 1 is the topic image that fillTopicsUI sets on every topic node.
            imageListTopics.Images.Add(Resources.vocabulary);
            imageListTopics.Images.Add(Resources.topic);

            if (File.Exists(_pathVocabulary))
                _vocabulary = VocabularyReader.Load(_pathVocabulary);
            else
                _vocabulary = new Vocabulary();

            // Null selects the root, and the AfterSelect this raises lists all words.
            fillTopicsUI(null);
        }

        /// <summary>
        /// Fills the tree with the vocabulary and its topics, then selects the given topic, or the
        /// whole vocabulary when it is null.
        /// </summary>
        public void fillTopicsUI(Topic selected)
        {
            List<Topic> topics = _vocabulary.GetTopics();
            topics.Sort();

            tvTopics.BeginUpdate();
            tvTopics.Nodes.Clear();
            TreeNode root = tvTopics.Nodes.Add("Vocabulary");
            // If selected is not among the topics, for example null or a topic no longer listed,
            // the root stays the selection.
            TreeNode selectedNode = root;
            foreach (Topic topic in topics)
            {
                TreeNode node = root.Nodes.Add(topic.TopicName);
                node.Tag = topic;
                node.ImageIndex = 1;
                node.SelectedImageIndex = 1;
                if (topic == selected)
                    selectedNode = node;
            }
            root.Expand();
            tvTopics.EndUpdate();

            // Rebinding the topic box selects its first topic, which would move the shown word there.
            IdiomWord shownWord = wordView.Word;
            wordView.Word = null;
            wordView.SetTopics(topics);
            if (shownWord != null)
                wordView.ShowWord(shownWord);
            // This is done last, after the word view is rebuilt, because the AfterSelect it raises
            // refills the words list for the new node.
            tvTopics.SelectedNode = selectedNode;
        }

        private void ontvTopics_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node has no Tag, so for the root, topic is null.
            Topic topic = e.Node.Tag as Topic;
            // The Add word view adds to the topic picked here, so it works only while one is.
            addWordView.Enabled = topic != null;
            if (topic == null)
                wordsListView.UpdateWord(_vocabulary.GetAllWords());
            else
                wordsListView.UpdateWord(topic.GetWords());
        }

        private void onwordsListView_selectedWord(object sender, WordsListView.WordEventArgs e)
        {
            wordView.ShowWord(e.Word);
        }

        private bool saveVocabulary()
        {
            // A vocabulary that was never saved asks for a path once and keeps it, so later saves
            // go to the same file without asking.
            if (String.IsNullOrEmpty(_pathVocabulary))
            {
                SaveFileDialog dlgSave = new SaveFileDialog();
                dlgSave.Filter = "XML files (*.xml)|*.xml";
                if (dlgSave.ShowDialog() != DialogResult.OK)
                    return false;
                _pathVocabulary = dlgSave.FileName;
            }
            VocabularyWriter.Write(_vocabulary, _pathVocabulary);
            _modifiedVocabulary = false;
            return true;
        }

        private void onsaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveVocabulary();
        }

        private void onexportWordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgExport = new SaveFileDialog();
            dlgExport.Filter = "Text files (*.txt)|*.txt";
            if (dlgExport.ShowDialog() == DialogResult.OK)
            {
                // Exports whatever getFilteredWords returns from the words list, not the whole
                // vocabulary.
                new TextExporter().export(dlgExport.FileName, wordsListView.getFilteredWords());
            }
        }

        private void onexitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void onaddWordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AddWordDialog(this).ShowDialog();
            // The tree is rebuilt so that topics added through the dialog appear, and the topic
            // selected before stays selected.
            fillTopicsUI(GetCurrentTopic());
        }

        private void onnumberMp3TracksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            wordsListView.updateTrackWords();
        }

        private void onlicenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new LicenceDialog().ShowDialog();
        }

        private void onMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_modifiedVocabulary)
            {
                DialogResult result = MessageBox.Show("The vocabulary has changed. Do you want to save it?", "Save", MessageBoxButtons.YesNoCancel);
                // Yes saves the vocabulary and cancels the close only if that save was abandoned;
                // No closes without saving; Cancel keeps the form open.
                if (result == DialogResult.Yes)
                    e.Cancel = !saveVocabulary();
                else if (result == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }
    }
}
