/*
 * Tests an FTP address and login by requesting a directory listing, discarding it, and returning
 * false with a logged error on any exception.
 */
using System.Net;

namespace BROdeLuxe
{
    public class BROFTP
    {
        public static bool ValidFTPConnection(string url, string user, string password)
        {
            try {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(url);
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                request.Credentials = new NetworkCredential(user, password);

                // GetResponse is where the server is contacted and login fails; the response is
                // disposed unread.
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse()) {
                }
            }
            catch (System.Exception ex) {
                Logger.LogEvent("   Error in BROdeLuxe.BROFTP.ValidFTPConnection. See also Error log.");
                Logger.LogError("Error in BROdeLuxe.BROFTP.ValidFTPConnection for url: " + url + " " + ex.ToString());

                return false;
            }

            return true;
        }
    }
}
