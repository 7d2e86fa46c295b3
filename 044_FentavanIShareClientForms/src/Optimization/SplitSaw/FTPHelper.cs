using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Fentavan.iShare.Client.Forms.Optimization.SplitSaw
{
    /// <summary>
    /// The split-saw queue's FTP access: the files of a folder on an FTP server (ftp://host/path,
    /// or a host alone), downloaded into a local folder and deleted there, signed in with the
    /// setting's user and password.
    /// </summary>
    public class FTPHelper
    {
        private readonly string _uri;
        private readonly NetworkCredential _credential;

        public FTPHelper(string ftpServer, string remotePath, string userName, string password)
        {
            var server = ftpServer.StartsWith("ftp://") ? ftpServer : "ftp://" + ftpServer;
            _uri = server.TrimEnd('/') + "/" + (string.IsNullOrEmpty(remotePath) ? "" : remotePath.Trim('/') + "/");
            _credential = new NetworkCredential(userName, password);
        }

        /// <summary>The names of the files in the folder.</summary>
        public List<string> GetFilesDetailList()
        {
            var names = new List<string>();
            using (var response = (FtpWebResponse)Request(_uri, WebRequestMethods.Ftp.ListDirectory).GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (!string.IsNullOrWhiteSpace(line)) names.Add(Path.GetFileName(line.Trim()));
                }
            }
            return names;
        }

        /// <summary>Copies the file into localFolder under its own name.</summary>
        public void Download(string localFolder, string fileName)
        {
            using (var response = (FtpWebResponse)Request(_uri + fileName, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (var stream = response.GetResponseStream())
            using (var file = File.Create(Path.Combine(localFolder, fileName)))
            {
                stream.CopyTo(file);
            }
        }

        public void Delete(string fileName)
        {
            using (Request(_uri + fileName, WebRequestMethods.Ftp.DeleteFile).GetResponse())
            {
            }
        }

        private FtpWebRequest Request(string uri, string method)
        {
            var request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Credentials = _credential;
            request.UseBinary = true;
            return request;
        }
    }
}
