/*
 * Checks the licence dialog against a local LicenceServer on a free port. Each test gets its own
 * instance, whose constructor points the LicenceServerUrl setting at that server, removes any
 * licenceInfo.txt and captures the console, where the server writes one line per request. The
 * register helper queues the dialog steps before choosing the menu item, because the dialog opens
 * modally and only runs them once it is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using myVocabulary.Licence;
using myVocabulary.Properties;
using StandIns;
using Xunit;

namespace myVocabulary.Tests
{
    public class LicenceTests : IDisposable
    {
        private readonly string _file = Ui.WriteFile("vocabulary.xml", Ui.Vocabulary);
        private readonly LicenceServer _server = new LicenceServer();
        private readonly TextWriter _console = Console.Out;
        private readonly StringWriter _output = new StringWriter();

        public LicenceTests()
        {
            int port = Ui.FreePort();
            _server.Start(port);
            Settings.Default["LicenceServerUrl"] = "http://127.0.0.1:" + port + "/";
            File.Delete("licenceInfo.txt");
            // Captured so a test can read the requests the server wrote; Dispose puts the old
            // writer back.
            Console.SetOut(_output);
        }

        public void Dispose()
        {
            Console.SetOut(_console);
            _server.Stop();
        }

        private void register(string email, string code, Action<LicenceDialog> check)
        {
            Ui.RunProgram(_file, form =>
            {
                Ui.InNextDialog<LicenceDialog>(dialog =>
                {
                    Ui.Find<TextBox>(dialog, "tbEmail").Text = email;
                    Ui.Find<TextBox>(dialog, "tbActivationCode").Text = code;
                    Ui.Click(dialog, "bttnRegister");
                    check(dialog);
                });
                Ui.Menu(form, "Licence...");
            });
        }

        [Fact]
        public void AnEmptyEmailOrCodeStopsWithAMessageAndSendsNothing()
        {
            // RunProgram clears Ui.Messages, so each call sees only its own message box. An empty
            // output at the end shows that neither call reached the server.
            register("", "ABC-123", dialog => Assert.Equal(new[] { "The email is empty" }, Ui.Messages));
            register("me@example.org", "", dialog => Assert.Equal(new[] { "The activation code is empty" }, Ui.Messages));
            Assert.Equal("", _output.ToString());
        }

        [Fact]
        public void ACodeTheServerRefusesEndsWithTheActivationErrorAndNoLicenceFile()
        {
            register("me@example.org", "ABC-123", dialog =>
                Assert.Equal("There was a error during the activation. Plese, contact with us.", Ui.Find<TextBox>(dialog, "tbInfo").Text));
            // The refused code still reaches the server twice, a check and then an activation; the
            // \r characters are removed so the comparison holds with either line ending.
            Assert.Equal("LicenceServer /checkLicense.php?license=ABC-123\nLicenceServer /activeLicense.php?license=ABC-123\n", _output.ToString().Replace("\r", ""));
            Assert.False(File.Exists("licenceInfo.txt"));
        }
    }
}
