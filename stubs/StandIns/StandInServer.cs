// An HTTP server on 127.0.0.1 that stands in for a server the program names and that can't be had here.
// Each request is written to standard output before it is answered.
using System;
using System.Net;
using System.Text;

namespace StandIns
{
    /// <summary>
    /// Serves requests in a chain: onRequest takes a request, re-arms BeginGetContext before
    /// calling the subclass's Answer, then closes the response. Stop ends the chain by closing the
    /// listener.
    /// </summary>
    public abstract class StandInServer
    {
        private readonly HttpListener _listener = new HttpListener();

        public void Start(int port)
        {
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            _listener.Start();
            _listener.BeginGetContext(onRequest, null);
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void onRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(result);
                _listener.BeginGetContext(onRequest, null);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (HttpListenerException)
            {
                return;
            }
            Console.WriteLine("{0} {1}", GetType().Name, context.Request.Url.PathAndQuery);
            Answer(context.Request, context.Response);
            context.Response.Close();
        }

        protected abstract void Answer(HttpListenerRequest request, HttpListenerResponse response);

        protected static void Send(HttpListenerResponse response, string contentType, byte[] body)
        {
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        protected static void SendText(HttpListenerResponse response, string text)
        {
            Send(response, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(text));
        }
    }
}
