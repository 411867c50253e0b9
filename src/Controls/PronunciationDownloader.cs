/*
 * A WinForms control that looks up one word's pronunciation recordings and downloads them.
 * DownloadMp3From loads the source page in a hidden WebBrowser, which works asynchronously. When
 * the page finishes loading, navigator_DocumentCompleted scans the HTML for sound_src= addresses,
 * saves each file through downloadFiles, and raises finishDownloadEvent with the saved paths and
 * the final state. _word, _state and the two current-file fields are shared across these steps.
 * OnPaint turns _state into a coloured status line.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using ID3;
using System.Collections.Generic;

namespace myVocabulary.Controls
{
    public partial class PronunciationDownloader : Control
    { 

        /// <summary>
        /// OnPaint draws text only for IDLE, DOWNLOADING, DOWNLOADED and NOTFOUNDWORD; the download
        /// path itself only ever sets DOWNLOADING, DOWNLOADED or NOTFOUNDWORD.
        /// </summary>
        public enum DOWNLOADSTATE { IDLE=0, DOWNLOADED=1, DOWNLOADING=2, READY=3, NOTFOUNDWORD=4, NONE=5 }
        private DOWNLOADSTATE _state;

        public DOWNLOADSTATE State
        {
            get { return _state; }
            set { _state = value; }
        }
        private Uri _sourceUrl;
        private string _word;
        private string _downloadUKPath;
        /// <summary>
        /// The setter creates the folder if it is missing, so later DownloadFile calls have a
        /// target directory; the constructor's "." default bypasses the setter.
        /// </summary>
        public string DownloadUKPath
        {
            get { return _downloadUKPath; }
            set 
            {
                if (!System.IO.Directory.Exists(value))
                {
                    System.IO.Directory.CreateDirectory(value);
                }
                _downloadUKPath = value; 
            }
        }
        private string _downloadUSAPath;
        public string DownloadUSAPath
        {
            get { return _downloadUSAPath; }
            set
            {
                if (!System.IO.Directory.Exists(value))
                {
                    System.IO.Directory.CreateDirectory(value);
                }
                _downloadUSAPath = value;
            }
        }
        private string _currentUkFile;
        private string _currentUSAFile;
        public PronunciationDownloader()
        {
            InitializeComponent();
            _state = DOWNLOADSTATE.IDLE;
            // new Uri throws UriFormatException when the SourceUrl setting is not an absolute
            // address, so the control cannot be constructed without a valid setting.
            _sourceUrl = new Uri(Properties.Settings.Default.SourceUrl);
            _downloadUKPath = ".";
            _downloadUSAPath = ".";

        }
        #region DownloadFinish
        public delegate void DownloadFinish(object sender, DownloadFinishArgs e);
        /// <summary>
        /// Raised from navigator_DocumentCompleted once _state is final, whether or not any file
        /// was saved.
        /// </summary>
        public event DownloadFinish finishDownloadEvent;


        /// <summary>
        /// The message is laid out in the clip rectangle, so long text wraps within the area being
        /// repainted.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            if (_state == DOWNLOADSTATE.IDLE)
            {
                g.DrawString("none", SystemFonts.DefaultFont, Brushes.Blue, pe.ClipRectangle);
            }
            if (_state == DOWNLOADSTATE.DOWNLOADING)
            {
                string message = string.Format("Downloading pronunciation of the word: {0}", _word);
                g.DrawString(message, SystemFonts.DefaultFont, Brushes.Blue, pe.ClipRectangle);
            }
            if (_state == DOWNLOADSTATE.DOWNLOADED)
            {
                string message = string.Format("Downloaded pronunciation of the word: {0}", _word);
                g.DrawString(message, SystemFonts.DefaultFont, Brushes.Green, pe.ClipRectangle);
            }
            if (_state == DOWNLOADSTATE.NOTFOUNDWORD)
            {
                string message = string.Format("Not found the pronunciation of the word: {0}", _word);
                g.DrawString(message, SystemFonts.DefaultFont, Brushes.Red, pe.ClipRectangle);
            }
        }
        /// <summary>
        /// Carries the saved paths for one lookup; a path stays null when no recording of that
        /// variant was saved.
        /// </summary>
        public class DownloadFinishArgs
        {
            private string _fullUKfile;
            public string FullUkFile
            {
                get { return _fullUKfile; }
                set { _fullUKfile = value; }
            }
            private string _fullUSAfile;
            public string FullUSAfile
            {
                get { return _fullUSAfile; }
                set { _fullUSAfile = value; }
            }
            private DOWNLOADSTATE _state;
            public DOWNLOADSTATE State
            {
                get { return _state; }
                set { _state = value; }
            }
        }
        #endregion

        
        public void DownloadMp3From(string word)
        {
            // The word is appended directly to the absolute source address without escaping or a
            // separator, so a source ending in a slash plus "cat" gives that address followed by
            // cat.
            string src = string.Format("{0}{1}",_sourceUrl.AbsoluteUri,word);
            downloadWordMp3(src,word);
        }
        private void downloadWordMp3(string httpSource,string word)
        {
            _state = DOWNLOADSTATE.DOWNLOADING;
            _word = word;
            // Clearing the paths keeps a previous word's files from being reported in this word's
            // finish event.
            _currentUkFile = null;
            _currentUSAFile = null;
            startGetMp3Word(httpSource);
            Invalidate();

        }
        private void startGetMp3Word(string httpSource)
        {
            WebBrowser wb = new WebBrowser();
            // Navigate returns before the page loads; the rest of the work continues in
            // navigator_DocumentCompleted.
            wb.Navigate(httpSource);
            wb.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(navigator_DocumentCompleted);
        }

        private void navigator_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser wb = (WebBrowser)sender;
            try
            {
                List<string> mp3HttpFiles = parserhtml(wb.Document);
                if (mp3HttpFiles.Count > 0)
                {
                    downloadFiles(mp3HttpFiles);
                }
                else
                {
                    _state = DOWNLOADSTATE.NOTFOUNDWORD;
                }
                // A new delegate for the same method and target removes the one added in
                // startGetMp3Word.
                wb.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(navigator_DocumentCompleted);
            }
            catch (Exception)
            {
                // A recording that fails to download leaves the word without pronunciation, as
                // when none is found, instead of staying in DOWNLOADING.
                _state = DOWNLOADSTATE.NOTFOUNDWORD;
            }
            wb.Dispose();
            Invalidate();
            // Paths set before a failed download are still passed on, alongside a NOTFOUNDWORD
            // state.
            if (finishDownloadEvent != null)
            {
                DownloadFinishArgs args = new DownloadFinishArgs();
                args.FullUkFile = _currentUkFile;
                args.FullUSAfile = _currentUSAFile;
                args.State = _state;
                finishDownloadEvent(this,args);                
            }
        }
        /// <summary>
        /// Addresses containing "UK" (case-sensitive) are saved as word-uk.mp3 in DownloadUKPath,
        /// and all others as word-usa.mp3 in DownloadUSAPath; for "cat", the UK file is named
        /// cat-uk.mp3. DownloadFile is synchronous, so the method returns only after every file is
        /// written. A second UK address overwrites the first file and its path.
        /// </summary>
        private void downloadFiles(List<string> mp3Https)
        {
            string path;
            WebClient myWebClient;
            foreach(string mp3Http in mp3Https)
            {
                myWebClient = new WebClient();
                if (mp3Http.IndexOf("UK") >= 0)
                {
                    path = string.Format("{0}\\{1}-uk.mp3", DownloadUKPath, _word);
                    _currentUkFile = path;
                }
                else
                {
                    path = string.Format("{0}\\{1}-usa.mp3", DownloadUSAPath, _word);
                    _currentUSAFile = path;
                }
                using (myWebClient)
                {
                    myWebClient.DownloadFile(mp3Http, path);
                }
            }
            // Reached only when every download succeeded; an exception skips this line and leaves
            // the caller's catch to set NOTFOUNDWORD.
            _state = DOWNLOADSTATE.DOWNLOADED;
        }
        private List<string> parserhtml(HtmlDocument doc)
        {
            List<string> mp3Https = new List<string>();
            foreach (var item in doc.All)
            {
                HtmlElement hEle = item as HtmlElement;
                // Once two addresses are collected, later elements are skipped, although one
                // element's fragments can still add more than two.
                if (hEle != null && mp3Https.Count < 2)
                {
                    // Each fragment runs from an embed tag to the closing object tag, where the
                    // flash player's parameters are expected.
                    string[] arrSflashs = StringExtend.SubStrings_StartToEnd(hEle.InnerHtml,"<embed","</object>");
                    foreach (var sFlash in arrSflashs)
                    {
                        string mp3Http = parseHttpMp3(sFlash);
                        // An embed without a sound source, such as an unrelated flash object, holds no recording.
                        if (mp3Http != null)
                            mp3Https.Add(mp3Http);
                    }
                }
            }
            return mp3Https;
        }
        private string parseHttpMp3(string sFlash)
        {
            string src = StringExtend.SubStringStartToEnd(sFlash, "sound_src=", "&amp;");
            if (src == null) return null;
            // Removes the marker text, leaving only the address that followed sound_src=.
            src = src.Replace("sound_src=", "");
            return src;
        }
    }
}
