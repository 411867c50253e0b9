// Stand-in of the dictionary site that PronunciationDownloader reads (the SourceUrl setting).
// GET /<word> answers a page with one <object><embed ... sound_src=<address>&amp;...></embed></object>
// for each recording it has of the word in recordings/UK and recordings/US (only the UK address contains
// "UK"), and a page with none when it has none; GET /recordings/<UK|US>/<word>.mp3 serves the recording.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace StandIns
{
    public class DictionarySite : StandInServer
    {
        private readonly string _recordings = Path.Combine(Path.GetDirectoryName(typeof(DictionarySite).Assembly.Location), "recordings");

        protected override void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/');
            if (path.StartsWith("recordings/"))
            {
                string file = Path.Combine(_recordings, path.Substring("recordings/".Length));
                if (File.Exists(file))
                {
                    Send(response, "audio/mpeg", File.ReadAllBytes(file));
                }
                else
                {
                    response.StatusCode = 404;
                }
                return;
            }

            StringBuilder page = new StringBuilder("<html><body><h1>" + WebUtility.HtmlEncode(path) + "</h1>");
            foreach (string accent in new[] { "UK", "US" })
            {
                if (File.Exists(Path.Combine(_recordings, accent, path + ".mp3")))
                {
                    string address = string.Format("http://{0}/recordings/{1}/{2}.mp3", request.Url.Authority, accent, Uri.EscapeDataString(path));
                    page.AppendFormat("<object><embed src=\"player.swf\" flashvars=\"sound_src={0}&amp;autoplay=1\"></embed></object>", address);
                }
            }
            page.Append("</body></html>");
            SendText(response, page.ToString());
        }
    }
}
