// Replacement of the outside FTP helper class (BROdeLuxe.FTP) that the program was built with: the
// members the program calls, over System.Net.FtpWebRequest.
using System;
using System.IO;
using System.Net;

namespace BROdeLuxe
{
    /// <summary>
    /// FTP client for one server. The remote paths of the callers start with a slash and the server
    /// url ends with one; they are joined with a single slash.
    /// </summary>
    public class FTP
    {
        private readonly string m_Host;
        private readonly string m_User;
        private readonly string m_Password;

        public FTP(string hostUrl, string user, string password)
        {
            m_Host = hostUrl;
            m_User = user;
            m_Password = password;
        }

        /// <summary>
        /// Returns the names in a remote directory. When the listing fails (server not reachable, login
        /// refused, no such directory) it returns a listing of exactly one empty string.
        /// </summary>
        public string[] directoryListSimple(string directory)
        {
            try {
                FtpWebRequest request = CreateRequest(directory, WebRequestMethods.Ftp.ListDirectory);

                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream())) {
                    return reader.ReadToEnd().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            catch (Exception ex) {
                Logger.LogEvent("   Error in BROdeLuxe.FTP.directoryListSimple. See also Error log.");
                Logger.LogError("Error in BROdeLuxe.FTP.directoryListSimple for " + Combine(directory) + " " + ex.ToString());

                return new string[] { "" };
            }
        }

        /// <summary>
        /// Downloads a remote file to a local file. A failure is logged, not thrown: the local file is then
        /// not made, so callers check that it exists.
        /// </summary>
        public void download(string remoteFile, string localFile)
        {
            try {
                FtpWebRequest request = CreateRequest(remoteFile, WebRequestMethods.Ftp.DownloadFile);

                // The local file is made only once the server has started sending.
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream remoteStream = response.GetResponseStream())
                using (FileStream localStream = new FileStream(localFile, FileMode.Create)) {
                    remoteStream.CopyTo(localStream);
                }
            }
            catch (Exception ex) {
                Logger.LogEvent("   Error in BROdeLuxe.FTP.download. See also Error log.");
                Logger.LogError("Error in BROdeLuxe.FTP.download of " + Combine(remoteFile) + " to " + localFile + " " + ex.ToString());
            }
        }

        /// <summary>
        /// Uploads a local file as a remote file. A failure is thrown to the caller.
        /// </summary>
        public void upload(string remoteFile, string localFile)
        {
            FtpWebRequest request = CreateRequest(remoteFile, WebRequestMethods.Ftp.UploadFile);

            using (FileStream localStream = File.OpenRead(localFile))
            using (Stream remoteStream = request.GetRequestStream()) {
                localStream.CopyTo(remoteStream);
            }
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse()) {
            }
        }

        /// <summary>
        /// Returns the size in bytes of a remote file, or -1 when it does not exist or cannot be reached.
        /// </summary>
        public long getFileSize(string remoteFile)
        {
            try {
                FtpWebRequest request = CreateRequest(remoteFile, WebRequestMethods.Ftp.GetFileSize);

                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse()) {
                    return response.ContentLength;
                }
            }
            catch (Exception ex) {
                // The callers take -1 as "not there yet", so this is an event, not an error.
                Logger.LogEvent("   BROdeLuxe.FTP.getFileSize: no size for " + Combine(remoteFile) + ": " + ex.Message);

                return -1;
            }
        }

        private FtpWebRequest CreateRequest(string remotePath, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(Combine(remotePath));
            request.Method = method;
            request.Credentials = new NetworkCredential(m_User, m_Password);

            return request;
        }

        private string Combine(string remotePath)
        {
            return m_Host.TrimEnd('/') + "/" + remotePath.TrimStart('/');
        }
    }
}
