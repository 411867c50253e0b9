/*
 * Tests that drive a MainForm over a vocabulary file and check what it shows or writes. xUnit
 * builds a new instance of the class for every test, so _file is set up afresh each time.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace myVocabulary.Tests
{
    /// <summary>Faults once seen on ordinary input.</summary>
    public class FaultTests
    {
        private readonly string _file = Ui.WriteFile("vocabulary.xml", Ui.Vocabulary);

        /// <summary>
        /// Tab index 1 is the Add word page in MainForm's layout, where addWordView sits. That view
        /// is enabled only while a topic node is selected, which is why "Food" is selected first.
        /// </summary>
        private static Control addWord(MainForm form, string word, string meaning)
        {
            Ui.SelectTopic(form, "Food");
            Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Control view = Ui.Find<Control>(form, "addWordView");
            Ui.TypeWord(view, word, "x", meaning);
            Ui.Click(view, "bttnAdd");
            Ui.SelectTopic(form, "Animals");
            Ui.SelectTopic(form, "Food");
            return view;
        }

        [Fact]
        public void AMeaningTypedOnTwoLinesShowsAsTwoLines()
        {
            Ui.RunProgram(_file, form =>
            {
                addWord(form, "milk", "leche\r\nbebida");
                Ui.Words(form).Items.Cast<ListViewItem>().Single(i => i.Text == "milk").Selected = true;
                Assert.Equal(new[] { "leche", "bebida" }, Ui.Find<TextBox>(Ui.Find<Control>(form, "wordView"), "tbWordMeanings").Lines);
            });
        }

        [Fact]
        public void AddWordViewWithNoWordShowsAMessageAndAddsNothing()
        {
            Ui.RunProgram(_file, form =>
            {
                addWord(form, "", "leche");
                Assert.Equal(new[] { "Error en recuperar datos de la palabra nueva" }, Ui.Messages);
                // Food is expected to hold only bread, so the empty word was not added.
                Assert.Equal(new[] { "bread" }, Ui.ListedWords(form));
            });
        }

        [Fact]
        public void NumberingMp3TracksFindsTheRecordingsInTheUkAndUsaFolders()
        {
            string uk = Ui.Mp3(Path.Combine("Uk", "cat-uk.mp3"));
            string usa = Ui.Mp3(Path.Combine("USA", "cat-usa.mp3"));
            // The two recordings sit in folders named "Uk" and "USA", and the test checks that
            // track numbering still finds both.
            File.WriteAllText(_file, Ui.Recordings(Ui.Vocabulary, "cat", "cat-uk.mp3", "cat-usa.mp3"));
            Ui.RunProgram(_file, form =>
            {
                Ui.SelectTopic(form, "Animals");
                Ui.Menu(form, "Number mp3 tracks");
            });
            // After the menu item runs, the UK recording is expected to carry track 1 and the USA
            // recording track 2.
            Assert.Equal(1u, Ui.Track(uk));
            Assert.Equal(2u, Ui.Track(usa));
        }

        [Fact]
        public void SortingByARecordingColumnTakesWordsWithoutRecordings()
        {
            Ui.RunProgram(_file, form =>
            {
                addWord(form, "milk", "leche");
                addWord(form, "egg", "huevo");
                Ui.ClickColumn(form, 5);
                // The expected 3 is bread plus the two added words, none of which has a recording,
                // so sorting must keep all of them listed.
                Assert.Equal(3, Ui.ListedWords(form).Length);
            });
        }
    }
}
