using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using myVocabulary.Kernel;

namespace myVocabulary.Tests
{
    /// <summary>
    /// Drives the program as a person would: starts it through Program.Main, answers its message boxes
    /// and works in its dialogs, all on the one thread that runs its windows.
    /// </summary>
    static class Ui
    {
        public const string Vocabulary =
            "<Vocabulary><Topics>" +
            "<Topic Name='Food'><Word Name='bread' Pronunciation='bred' Frequency='9' AddedDate='03/01/2013 10:00:00'><Meaning>pan</Meaning><Mp3 ukMp3='' usaMp3='' /></Word></Topic>" +
            "<Topic Name='Animals'>" +
            "<Word Name='cat' Pronunciation='kat' Frequency='10' AddedDate='01/01/2013 10:00:00'><Meaning>gato</Meaning><Mp3 ukMp3='' usaMp3='' /></Word>" +
            "<Word Name='dog' Pronunciation='dog' Frequency='2' AddedDate='02/01/2013 10:00:00'><Meaning>perro</Meaning><Mp3 ukMp3='' usaMp3='' /></Word>" +
            "</Topic></Topics></Vocabulary>";

        /// <summary>The texts of the message boxes shown so far.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>The buttons that answer the next message boxes; OK when none is left.</summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        private static readonly Queue<Action<Form>> dialogSteps = new Queue<Action<Form>>();
        private static readonly List<Form> handled = new List<Form>();
        private static readonly List<Exception> errors = new List<Exception>();

        public static string WriteFile(string name, string text)
        {
            string dir = Path.Combine(Path.GetTempPath(), "myVocabularyTests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Gives the word of the vocabulary text its recordings' file names.</summary>
        public static string Recordings(string vocabulary, string word, string uk, string usa)
        {
            return Regex.Replace(vocabulary, "(Name='" + word + "'.*?<Mp3 )ukMp3='' usaMp3=''", "$1ukMp3='" + uk + "' usaMp3='" + usa + "'");
        }

        /// <summary>Copies a recording of the dictionary stand-in to the path.</summary>
        public static string Mp3(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Copy(Path.Combine("recordings", "US", "banana.mp3"), path, true);
            return path;
        }

        public static uint Track(string mp3)
        {
            using (TagLib.File file = TagLib.File.Create(mp3))
                return file.GetTag(TagLib.TagTypes.Id3v1).Track;
        }

        /// <summary>
        /// Starts the program on the vocabulary file as Program.Main does, runs the steps in its main
        /// window, then closes the window without asking to save.
        /// </summary>
        public static void RunProgram(string vocabularyFile, Action<MainForm> steps)
        {
            Messages.Clear();
            Answers.Clear();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                timer.Dispose();
                MainForm main = Application.OpenForms.OfType<MainForm>().Single();
                Run(f => steps((MainForm)f), main);
                main.ModifiedVocabulary = false;
                if (!main.IsDisposed)
                    main.Close();
            };
            timer.Start();
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { vocabularyFile } });
            handled.Clear();
            dialogSteps.Clear();
            if (errors.Count > 0)
            {
                Exception error = errors[0];
                errors.Clear();
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// Runs the steps in the form while a timer of its own (a timer does not tick again while its
        /// own tick runs) answers the message boxes and works in the dialogs that they open.
        /// </summary>
        private static void Run(Action<Form> steps, Form form)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form opened in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !handled.Contains(f)).ToList())
                {
                    handled.Add(opened);
                    FieldInfo text = opened.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(opened));
                        opened.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                    }
                    else
                    {
                        Run(dialogSteps.Count > 0 ? dialogSteps.Dequeue() : null, opened);
                        if (opened.Visible)
                            opened.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                if (steps != null)
                    steps(form);
            }
            catch (Exception e)
            {
                errors.Add(e is TargetInvocationException ? e.InnerException : e);
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Runs the steps in the next dialog that opens; the dialog is closed after them.</summary>
        public static void InNextDialog<T>(Action<T> steps) where T : Form
        {
            dialogSteps.Enqueue(f => steps((T)f));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        public static void Menu(MainForm form, string item)
        {
            form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Text == item).PerformClick();
        }

        public static void SelectTopic(MainForm form, string topic)
        {
            TreeView tree = Find<TreeView>(form, "tvTopics");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == topic);
        }

        public static ListView Words(Control parent)
        {
            return Find<ListView>(parent, "lvWords");
        }

        public static string[] ListedWords(Control parent)
        {
            return Words(parent).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        public static void ClickColumn(Control parent, int column)
        {
            typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Words(parent), new object[] { new ColumnClickEventArgs(column) });
        }

        /// <summary>Lets the windows work until the condition holds, for ten seconds at most.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Types the word's fields into a view or dialog that has tbNewWord, tbPronunciation and tbWordMeanings.</summary>
        public static void TypeWord(Control parent, string word, string pronunciation, string meaning)
        {
            Find<TextBox>(parent, "tbNewWord").Text = word;
            Find<TextBox>(parent, "tbPronunciation").Text = pronunciation;
            Find<TextBox>(parent, "tbWordMeanings").Text = meaning;
        }
    }
}
