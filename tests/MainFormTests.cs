/*
 * Drives the main window through the Ui helpers against a vocabulary file holding Food with bread
 * and Animals with cat and dog. Each test starts the program with RunProgram and works the topic
 * tree, the word list, the word views, the menus and the dialogs they open. It then reads back the
 * controls, the vocabulary object, Ui.Messages or files on disk. Because RunProgram clears the
 * modified flag before closing, changes reach the file only through Save or the close prompt.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using myVocabulary.Dialogs;
using myVocabulary.Kernel;
using Xunit;

namespace myVocabulary.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// xUnit builds one instance per test, so each test works on its own copy in a new
        /// temporary folder.
        /// </summary>
        private readonly string _file = Ui.WriteFile("vocabulary.xml", Ui.Vocabulary);

        [Fact]
        public void StartsOnTheFileShowingItsTopicsAndWords()
        {
            Ui.RunProgram(_file, form =>
            {
                TreeView tree = Ui.Find<TreeView>(form, "tvTopics");
                // Topics hang under the tree's first node; the file lists Food first, yet the tree
                // shows Animals before it.
                Assert.Equal(new[] { "Animals", "Food" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // At start the list holds every word of every topic; its order is not checked,
                // hence the sort.
                Assert.Equal(new[] { "bread", "cat", "dog" }, Ui.ListedWords(form).OrderBy(w => w));
            });
        }

        [Fact]
        public void PickingATopicListsOnlyItsWords()
        {
            Ui.RunProgram(_file, form =>
            {
                Ui.SelectTopic(form, "Food");
                Assert.Equal(new[] { "bread" }, Ui.ListedWords(form));
                Assert.Equal("Food", form.GetCurrentTopic().TopicName);
            });
        }

        [Fact]
        public void ClickingAColumnSortsByItAndAgainReverses()
        {
            Ui.RunProgram(_file, form =>
            {
                // Column 1 sorts the list. The expected orders follow the frequencies 2, 9 and 10
                // of dog, bread and cat, ascending on the first click and descending on the
                // second.
                Ui.ClickColumn(form, 1);
                Assert.Equal(new[] { "dog", "bread", "cat" }, Ui.ListedWords(form));
                Ui.ClickColumn(form, 1);
                Assert.Equal(new[] { "cat", "bread", "dog" }, Ui.ListedWords(form));
            });
        }

        [Fact]
        public void PickingAWordShowsItInTheWordView()
        {
            Ui.RunProgram(_file, form =>
            {
                Ui.Words(form).Items.Cast<ListViewItem>().Single(i => i.Text == "dog").Selected = true;
                Control view = Ui.Find<Control>(form, "wordView");
                Assert.Equal("dog", Ui.Find<TextBox>(view, "tbNewWord").Text);
                Assert.Equal("perro", Ui.Find<TextBox>(view, "tbWordMeanings").Text);
                Assert.Equal("Animals", ((Topic)Ui.Find<ComboBox>(view, "cbTopic").SelectedItem).TopicName);
            });
        }

        [Fact]
        public void TheWordViewTopicBoxMovesTheWord()
        {
            Ui.RunProgram(_file, form =>
            {
                Ui.Words(form).Items.Cast<ListViewItem>().Single(i => i.Text == "dog").Selected = true;
                Topic food = form.GetVocabulary().GetTopics().Single(t => t.TopicName == "Food");
                // Found across the whole form with Single, so the form must hold exactly one
                // control named cbTopic; choosing Food there moves the selected dog out of
                // Animals.
                Ui.Find<ComboBox>(form, "cbTopic").SelectedItem = food;
                Assert.Equal(new[] { "bread", "dog" }, food.GetWords().Select(w => w.Word).OrderBy(w => w));
                Ui.SelectTopic(form, "Animals");
                Assert.Equal(new[] { "cat" }, Ui.ListedWords(form));
            });
        }

        [Fact]
        public void AddWordViewAddsToTheCurrentTopic()
        {
            Ui.RunProgram(_file, form =>
            {
                Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Control view = Ui.Find<Control>(form, "addWordView");
                Ui.TypeWord(view, "milk", "milk", "leche");
                // No topic is selected yet, so this first click adds nothing and leaves the view
                // disabled.
                Ui.Click(view, "bttnAdd");
                Assert.False(view.Enabled);
                Assert.DoesNotContain("milk", form.GetVocabulary().GetAllWords().Select(w => w.Word));

                Ui.SelectTopic(form, "Food");
                // The typed fields survive the refused click, so once Food is current the same
                // click adds milk there without any message box.
                Ui.Click(view, "bttnAdd");
                Assert.Equal(new[] { "bread", "milk" }, Ui.ListedWords(form));
                Assert.True(form.ModifiedVocabulary);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void AddWordDialogAddsANewWordAndRaisesTheFrequencyOfAKnownOne()
        {
            Ui.RunProgram(_file, form =>
            {
                Ui.SelectTopic(form, "Food");
                Ui.Words(form).Items[0].Selected = true;
                Ui.InNextDialog<AddWordDialog>(dialog =>
                {
                    // Index 1 of the dialog's topic box; the listing below shows milk landing in
                    // Food.
                    Ui.Find<ComboBox>(dialog, "cbTopic").SelectedIndex = 1;
                    Ui.TypeWord(dialog, "milk", "milk", "leche");
                    // The Add click raises a message box; after the No answer the dialog is
                    // closed, which the next line checks.
                    Ui.Answers.Enqueue(DialogResult.No);
                    Ui.Click(dialog, "bttnAdd");
                    Assert.False(dialog.Visible);
                });
                Ui.Menu(form, "Add word...");
                Assert.Equal(new[] { "bread", "milk" }, Ui.ListedWords(form));
                // bread was selected before the dialog opened and the word view still shows it
                // after milk is added.
                Assert.Equal("bread", Ui.Find<TextBox>(Ui.Find<Control>(form, "wordView"), "tbNewWord").Text);
                Assert.True(form.ModifiedVocabulary);

                Ui.InNextDialog<AddWordDialog>(dialog =>
                {
                    TextBox box = Ui.Find<TextBox>(dialog, "tbNewWord");
                    box.Clear();
                    // Types one letter at a time, passing through the existing word cat. The box
                    // must still end as catfish, and cat's frequency stays 10 after Ui closes the
                    // dialog without an Add.
                    foreach (char letter in "catfish")
                        box.AppendText(letter.ToString());
                    Assert.Equal("catfish", box.Text);
                });
                Ui.Menu(form, "Add word...");
                Assert.Equal(10, form.GetVocabulary().GetWordByName("cat").Frequency);

                // This dialog is only closed by Ui while its box holds exactly cat; that raises
                // cat's frequency from 10 to 11, with a message giving the new value.
                Ui.InNextDialog<AddWordDialog>(dialog => Ui.Find<TextBox>(dialog, "tbNewWord").Text = "cat");
                Ui.Menu(form, "Add word...");
                Assert.Equal(11, form.GetVocabulary().GetWordByName("cat").Frequency);
                Assert.Equal("Ya existe la palabra 'cat'. Se ha incrementado la frecuencia a 11", Ui.Messages.Last());
            });

            // new.xml was never written, so the program starts with no topics. The add is refused
            // with a single message and the vocabulary stays unmodified.
            Ui.RunProgram(Path.Combine(Path.GetDirectoryName(_file), "new.xml"), form =>
            {
                Ui.InNextDialog<AddWordDialog>(dialog =>
                {
                    Ui.TypeWord(dialog, "milk", "milk", "leche");
                    Ui.Click(dialog, "bttnAdd");
                });
                Ui.Menu(form, "Add word...");
                Assert.Equal(new[] { "Please, create a topic for the new word first" }, Ui.Messages);
                Assert.False(form.ModifiedVocabulary);
            });
        }

        [Fact]
        public void SaveWritesTheVocabularyThatIsReadBack()
        {
            Ui.RunProgram(_file, form =>
            {
                form.GetVocabulary().CreateTopic("Colours");
                form.GetVocabulary().GetWordByName("dog").IncFrequency();
                Ui.Menu(form, "Save");
                Assert.False(form.ModifiedVocabulary);
            });
            // Reads the saved file again: the new topic sorts between the others, dog keeps the
            // frequency raised from 2 to 3 and its meaning, and its AddedDate text is read day
            // first.
            Ui.RunProgram(_file, form =>
            {
                Assert.Equal(new[] { "Animals", "Colours", "Food" }, Ui.Find<TreeView>(form, "tvTopics").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                IdiomWord dog = form.GetVocabulary().GetWordByName("dog");
                Assert.Equal(3, dog.Frequency);
                Assert.Equal("perro", dog.GetMeaning());
                Assert.Equal(new System.DateTime(2013, 1, 2, 10, 0, 0), dog.AddedDate);
            });
        }

        [Fact]
        public void ExportWritesTheListedWordsAsText()
        {
            string export = Path.ChangeExtension(_file, ".txt");
            Ui.RunProgram(_file, form =>
            {
                Ui.SelectTopic(form, "Animals");
                // The export asks for a file name in a plain form. Its only ComboBox of exactly
                // that type with the DropDown style takes the path, and its Save button writes the
                // file.
                Ui.InNextDialog<Form>(dialog =>
                {
                    Ui.All(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = export;
                    Ui.All(dialog).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                });
                Ui.Menu(form, "Export words...");
            });
            string[] lines = File.ReadAllLines(export);
            // Only Animals was listed, so bread is absent. One line starts with frequency, padded
            // word and pronunciation and ends with the topic; perro stands alone on a line, and
            // <end> closes the file.
            Assert.Contains(lines, l => l.StartsWith("10 cat      kat") && l.EndsWith("Animals"));
            Assert.Contains("perro", lines);
            Assert.DoesNotContain(lines, l => l.Contains("bread"));
            Assert.Equal("<end>", lines.Last());
        }

        [Fact]
        public void NumberingMp3TracksWritesTrackNumbersIntoTheListedRecordings()
        {
            string cat = Ui.Mp3(Path.ChangeExtension(_file, ".cat.mp3"));
            string dog = Ui.Mp3(Path.ChangeExtension(_file, ".dog.mp3"));
            // Gives cat and dog UK recordings at the copied paths, so numbering the Animals list
            // writes ID3v1 track 1 into cat's file and 2 into dog's.
            File.WriteAllText(_file, Ui.Recordings(Ui.Recordings(Ui.Vocabulary, "cat", cat, ""), "dog", dog, ""));
            Ui.RunProgram(_file, form =>
            {
                Ui.SelectTopic(form, "Animals");
                Ui.Menu(form, "Number mp3 tracks");
            });
            Assert.Equal(1u, Ui.Track(cat));
            Assert.Equal(2u, Ui.Track(dog));
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksWhetherToSave()
        {
            Ui.RunProgram(_file, form =>
            {
                form.GetVocabulary().CreateTopic("Colours");
                form.ModifiedVocabulary = true;
                // Cancel on the save question keeps the window open; Yes on the second close saves
                // and lets it dispose, two message boxes in all.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                form.Close();
                Assert.True(form.Visible);
                Ui.Answers.Enqueue(DialogResult.Yes);
                form.Close();
                Assert.True(form.IsDisposed);
                Assert.Equal(2, Ui.Messages.Count);
            });
            Assert.Contains("Colours", File.ReadAllText(_file));
        }
    }
}
