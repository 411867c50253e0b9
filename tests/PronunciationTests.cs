/*
 * Checks word pronunciations in the add-word dialog and the word view against a local
 * DictionarySite on a free port, named by the SourceUrl setting. Typing a word with the download
 * box checked starts a download, which Download waits out. Add then fills the remaining fields and
 * answers the follow-up message box, where Yes keeps the dialog open for another word. Recordings
 * land in Uk and USA folders beside the program's assembly, and the player's console lines are
 * captured for played().
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using myVocabulary.Controls;
using myVocabulary.Dialogs;
using myVocabulary.Kernel;
using myVocabulary.Properties;
using StandIns;
using Xunit;

namespace myVocabulary.Tests
{
    public class PronunciationTests : IDisposable
    {
        private readonly string _file = Ui.WriteFile("vocabulary.xml", Ui.Vocabulary);
        private readonly string _folder = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
        private readonly DictionarySite _site = new DictionarySite();
        private readonly TextWriter _console = Console.Out;
        private readonly StringWriter _output = new StringWriter();

        public PronunciationTests()
        {
            int port = Ui.FreePort();
            _site.Start(port);
            Settings.Default["SourceUrl"] = "http://127.0.0.1:" + port + "/";
            // Deleting these beforehand means every test downloads afresh; File.Delete does
            // nothing for a file that is absent.
            foreach (string recording in new[] { "Uk/apple-uk.mp3", "USA/apple-usa.mp3", "USA/banana-usa.mp3" })
                File.Delete(Path.Combine(_folder, recording));
            Console.SetOut(_output);
        }

        public void Dispose()
        {
            Console.SetOut(_console);
            _site.Stop();
        }

        private static PronunciationDownloader Download(AddWordDialog dialog, string word)
        {
            Ui.Find<CheckBox>(dialog, "chckDownloadAudio").Checked = true;
            Ui.Find<TextBox>(dialog, "tbNewWord").Text = word;
            PronunciationDownloader downloader = Ui.Find<PronunciationDownloader>(dialog, "pronunciationDownloader1");
            // Waits up to ten seconds for the download, started by the text change, to leave
            // DOWNLOADING.
            Ui.WaitFor(() => downloader.State != PronunciationDownloader.DOWNLOADSTATE.DOWNLOADING);
            return downloader;
        }

        private static void Add(AddWordDialog dialog, DialogResult another)
        {
            Ui.Find<TextBox>(dialog, "tbPronunciation").Text = "x";
            Ui.Find<TextBox>(dialog, "tbWordMeanings").Text = "y";
            // Queued before the click, since the message box it answers opens during the click.
            Ui.Answers.Enqueue(another);
            Ui.Click(dialog, "bttnAdd");
        }

        /// <summary>The lines that the WMPLib stand-in wrote.</summary>
        private string[] played()
        {
            // Splits on \n and trims \r so the lines compare the same with either line ending.
            return _output.ToString().Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.StartsWith("Playing ") || l.StartsWith("Not there: ")).ToArray();
        }

        [Fact]
        public void DownloadsBothRecordingsOfAWordAndOnlyTheUsaOneOfTheNext()
        {
            Ui.RunProgram(_file, form =>
            {
                Ui.InNextDialog<AddWordDialog>(dialog =>
                {
                    // Apple comes back with both recordings, so both play buttons are enabled.
                    Assert.Equal(PronunciationDownloader.DOWNLOADSTATE.DOWNLOADED, Download(dialog, "apple").State);
                    Assert.True(Ui.Find<Button>(dialog, "bttnPlayUk").Enabled);
                    Assert.True(Ui.Find<Button>(dialog, "bttnPlayUsa").Enabled);
                    Add(dialog, DialogResult.Yes);
                    Assert.Equal(PronunciationDownloader.DOWNLOADSTATE.DOWNLOADED, Download(dialog, "banana").State);
                    Add(dialog, DialogResult.Yes);
                    // With the box unchecked no download runs, and pear keeps no recordings.
                    Ui.Find<CheckBox>(dialog, "chckDownloadAudio").Checked = false;
                    Ui.Find<TextBox>(dialog, "tbNewWord").Text = "pear";
                    Add(dialog, DialogResult.No);
                });
                Ui.Menu(form, "Add word...");
                IdiomWord apple = form.GetVocabulary().GetWordByName("apple");
                IdiomWord banana = form.GetVocabulary().GetWordByName("banana");
                IdiomWord pear = form.GetVocabulary().GetWordByName("pear");
                Assert.Null(pear.PronunciationUKMP3);
                Assert.Null(pear.PronunciationUsaMP3);
                // Words keep just the file names; banana has only a USA recording, so its UK name
                // stays null.
                Assert.Equal("apple-uk.mp3", apple.PronunciationUKMP3);
                Assert.Equal("apple-usa.mp3", apple.PronunciationUsaMP3);
                Assert.Null(banana.PronunciationUKMP3);
                Assert.Equal("banana-usa.mp3", banana.PronunciationUsaMP3);
            });
            // The UK file is byte for byte the site's apple recording, saved under the Uk folder.
            Assert.Equal(File.ReadAllBytes("recordings/UK/apple.mp3"), File.ReadAllBytes(Path.Combine(_folder, "Uk", "apple-uk.mp3")));
            Assert.True(File.Exists(Path.Combine(_folder, "USA", "apple-usa.mp3")));
            Assert.True(File.Exists(Path.Combine(_folder, "USA", "banana-usa.mp3")));
        }

        [Fact]
        public void AWordTheSiteLacksIsNotFoundAndAddedWithoutRecordings()
        {
            Ui.RunProgram(_file, form =>
            {
                Ui.InNextDialog<AddWordDialog>(dialog =>
                {
                    Assert.Equal(PronunciationDownloader.DOWNLOADSTATE.NOTFOUNDWORD, Download(dialog, "zzz").State);
                    Assert.False(Ui.Find<Button>(dialog, "bttnPlayUk").Enabled);
                    Add(dialog, DialogResult.No);
                });
                Ui.Menu(form, "Add word...");
                IdiomWord zzz = form.GetVocabulary().GetWordByName("zzz");
                Assert.Null(zzz.PronunciationUKMP3);
                Assert.Null(zzz.PronunciationUsaMP3);
            });
        }

        /// <summary>Pages with a flash embed that holds no recording before the apple's UK one, and with a recording that is gone.</summary>
        private class EmbedsSite : StandInServer
        {
            /// <summary>
            /// Base address that sound_src points into; it is set to the first site's recordings
            /// folder, which still serves the files.
            /// </summary>
            public string Recordings;

            protected override void Answer(HttpListenerRequest request, HttpListenerResponse response)
            {
                // The first embed has no flashvars. The second names apple's UK recording for
                // /apple and a missing file for every other path, and &amp; ends the sound_src
                // value.
                string recording = request.Url.AbsolutePath == "/apple" ? "UK/apple.mp3" : "UK/gone.mp3";
                SendText(response, "<object><embed src=\"ad.swf\"></embed></object><object><embed flashvars=\"sound_src=" + Recordings + recording + "&amp;\"></embed></object>");
            }
        }

        [Fact]
        public void AnEmbedWithoutARecordingIsPassedOverAndARecordingThatFailsIsNotFound()
        {
            // Read before SourceUrl is pointed at this site, so the recordings still come from the
            // DictionarySite.
            EmbedsSite site = new EmbedsSite { Recordings = Settings.Default.SourceUrl + "recordings/" };
            int port = Ui.FreePort();
            site.Start(port);
            Settings.Default["SourceUrl"] = "http://127.0.0.1:" + port + "/";
            try
            {
                Ui.RunProgram(_file, form =>
                {
                    Ui.InNextDialog<AddWordDialog>(dialog =>
                    {
                        Assert.Equal(PronunciationDownloader.DOWNLOADSTATE.DOWNLOADED, Download(dialog, "apple").State);
                        // The page for gone names a recording the site does not have, so the
                        // download ends as NOTFOUNDWORD.
                        Assert.Equal(PronunciationDownloader.DOWNLOADSTATE.NOTFOUNDWORD, Download(dialog, "gone").State);
                    });
                    Ui.Menu(form, "Add word...");
                });
            }
            finally
            {
                // Stopped in finally so that a failed assertion does not leave the listener
                // running.
                site.Stop();
            }
            Assert.True(File.Exists(Path.Combine(_folder, "Uk", "apple-uk.mp3")));
        }

        [Fact]
        public void PlayButtonsHandTheRecordingsToThePlayer()
        {
            // The word view plays from Application.StartupPath, not the download folder, so copies
            // are placed there and removed in finally.
            string[] installed = { Path.Combine(Application.StartupPath, "Uk", "apple-uk.mp3"), Path.Combine(Application.StartupPath, "USA", "apple-usa.mp3") };
            try
            {
                Ui.RunProgram(_file, form =>
                {
                    Ui.InNextDialog<AddWordDialog>(dialog =>
                    {
                        Download(dialog, "apple");
                        Ui.Click(dialog, "bttnPlayUk");
                        Ui.Click(dialog, "bttnPlayUsa");
                        Add(dialog, DialogResult.No);
                    });
                    Ui.Menu(form, "Add word...");
                    // The dialog's play buttons pass the downloaded files' full paths to the
                    // player, UK first.
                    Assert.Equal(new[] { "Playing " + _folder + "\\Uk\\apple-uk.mp3", "Playing " + _folder + "\\USA\\apple-usa.mp3" }, played());

                    // Copied only after the dialog, so the word view finds the files under
                    // StartupPath when its buttons are clicked.
                    Ui.Mp3(installed[0]);
                    Ui.Mp3(installed[1]);
                    Ui.Words(form).Items.Cast<ListViewItem>().Single(i => i.Text == "apple").Selected = true;
                    Control view = Ui.Find<Control>(form, "wordView");
                    Ui.Click(view, "bttnPlayUk");
                    Ui.Click(view, "bttnPlayUsa");
                });
                // Skip(2) passes over the two lines written by the dialog's buttons.
                Assert.Equal(new[] { "Playing " + Application.StartupPath + "\\Uk\\apple-uk.mp3", "Playing " + Application.StartupPath + "\\USA\\apple-usa.mp3" }, played().Skip(2));
            }
            finally
            {
                Array.ForEach(installed, File.Delete);
            }
        }
    }
}
