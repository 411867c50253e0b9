// Stand-in of the licence server that LicenceDialog asks (the LicenceServerUrl setting). It always
// refuses: checkLicense.php answers NOACTIVADA and activeLicense.php never answers "Activada:".
using System.Net;

namespace StandIns
{
    public class LicenceServer : StandInServer
    {
        protected override void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            if (request.Url.AbsolutePath == "/checkLicense.php")
            {
                SendText(response, "NOACTIVADA");
            }
            else if (request.Url.AbsolutePath == "/activeLicense.php")
            {
                SendText(response, "Error: the licence can't be activated");
            }
            else
            {
                response.StatusCode = 404;
            }
        }
    }
}
