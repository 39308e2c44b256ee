// Replacement for the BytesRoad.Net.Ftp library: only the FtpClient members that WelneNia calls.
// It speaks real FTP through the framework's FtpWebRequest; timeouts are in milliseconds.
using System;
using System.IO;
using System.Net;

namespace BytesRoad.Net.Ftp
{
    /// <summary>
    /// One FTP session. FtpWebRequest sends one command per request; the requests of this client
    /// share one connection group, so they reuse the logged-in connection until Disconnect.
    /// </summary>
    public class FtpClient
    {
        private string host;
        private int port;
        private NetworkCredential credentials;
        // "" is the login folder; a path that starts with "/" is absolute.
        private string directory = "";
        private readonly string connectionGroup = Guid.NewGuid().ToString();

        /// <summary>
        /// Keeps the server's address; the connection itself is opened by Login, because
        /// FtpWebRequest connects and logs in with the same request.
        /// </summary>
        public void Connect(int timeout, string host, int port)
        {
            this.host = host;
            this.port = port;
            directory = "";
        }

        /// <summary>Connects and logs in; throws a WebException when the server refuses.</summary>
        public void Login(int timeout, string user, string password)
        {
            credentials = new NetworkCredential(user, password);
            Create(timeout, WebRequestMethods.Ftp.PrintWorkingDirectory, directory, true).GetResponse().Close();
        }

        /// <summary>Changes the folder that PutFile writes to; throws when it does not exist.</summary>
        public void ChangeDirectory(int timeout, string path)
        {
            string newDirectory = Combine(directory, path);
            Create(timeout, WebRequestMethods.Ftp.ListDirectory, newDirectory, true).GetResponse().Close();
            directory = newDirectory;
        }

        /// <summary>Stores the local file as remoteFile in the current folder.</summary>
        public void PutFile(int timeout, string remoteFile, string localFile)
        {
            FtpWebRequest request = Create(timeout, WebRequestMethods.Ftp.UploadFile, Combine(directory, remoteFile), false);
            using (FileStream input = File.OpenRead(localFile))
            {
                request.ContentLength = input.Length;
                using (Stream output = request.GetRequestStream())
                    input.CopyTo(output);
            }
            request.GetResponse().Close();
        }

        /// <summary>Closes the connection that the requests of this client kept open.</summary>
        public void Disconnect(int timeout)
        {
            ServicePointManager.FindServicePoint(ServerUri("", false)).CloseConnectionGroup(connectionGroup);
            directory = "";
        }

        private FtpWebRequest Create(int timeout, string method, string path, bool isFolder)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ServerUri(path, isFolder));
            request.Method = method;
            request.Credentials = credentials;
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;
            request.KeepAlive = true;
            request.UseBinary = true;
            request.ConnectionGroupName = connectionGroup;
            return request;
        }

        private Uri ServerUri(string path, bool isFolder)
        {
            // FtpWebRequest reads the URI's path from the login folder; %2F makes it absolute.
            string uri = "ftp://" + host + ":" + port + "/" + (path.StartsWith("/") ? "%2F" : "");
            string[] parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < parts.Length; i++)
                uri += (i > 0 ? "/" : "") + Uri.EscapeDataString(parts[i]);
            if (isFolder && parts.Length > 0) uri += "/";
            return new Uri(uri);
        }

        private static string Combine(string folder, string name)
        {
            name = name.Replace('\\', '/');
            if (name.StartsWith("/") || folder == "") return name;
            return folder.TrimEnd('/') + "/" + name;
        }
    }
}
