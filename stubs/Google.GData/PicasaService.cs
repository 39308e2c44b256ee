// Stand-in for the Google Photos web service (Google GData library): only the members that
// WelneNia calls. Nothing goes over the network: each account is a folder
// %AppData%\GooglePhotosStandIn\<user>\ (account.xml keeps a hash of the password given at the
// first sign-in), each album a folder in it whose album.xml lists the photos stored beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Google.GData.Client;
using Google.GData.Extensions.MediaRss;

namespace Google.GData.Photos
{
    public class AlbumEntry
    {
        public string Title { get; internal set; }
        internal string Folder;
    }

    public class PicasaService
    {
        private static readonly string Root = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GooglePhotosStandIn");

        private string userFolder;

        public PicasaService(string applicationName)
        {
        }

        /// <summary>
        /// Signs in. The first sign-in of a user makes the account with this password; later ones
        /// must give the same password, or a GDataRequestException is thrown.
        /// </summary>
        public void SetUserCredentials(string user, string password)
        {
            userFolder = null;
            if (string.IsNullOrEmpty(user))
                throw new GDataRequestException("Invalid credentials: no user name");
            string folder = Path.Combine(Root, SafeName(user));
            string account = Path.Combine(folder, "account.xml");
            string hash = Hash(user + "\n" + password);
            if (File.Exists(account))
            {
                if ((string)XDocument.Load(account).Root.Attribute("password") != hash)
                    throw new GDataRequestException("Invalid credentials for " + user);
            }
            else
            {
                Directory.CreateDirectory(folder);
                new XDocument(new XElement("account", new XAttribute("user", user), new XAttribute("password", hash))).Save(account);
            }
            userFolder = folder;
        }

        public List<AlbumEntry> GetAlbums()
        {
            CheckSignedIn();
            List<AlbumEntry> albums = new List<AlbumEntry>();
            foreach (string dir in Directory.GetDirectories(userFolder))
            {
                string file = Path.Combine(dir, "album.xml");
                if (!File.Exists(file)) continue;
                XElement album = XDocument.Load(file).Root;
                albums.Add(new AlbumEntry
                {
                    Title = (string)album.Attribute("title"),
                    Folder = dir
                });
            }
            return albums;
        }

        public AlbumEntry InsertAlbum(string title, bool isPrivate)
        {
            CheckSignedIn();
            string dir = Path.Combine(userFolder, SafeName(title));
            for (int n = 2; Directory.Exists(dir); n++)
                dir = Path.Combine(userFolder, SafeName(title) + " " + n);
            Directory.CreateDirectory(dir);
            new XDocument(new XElement("album", new XAttribute("title", title),
                new XAttribute("access", isPrivate ? "private" : "public"))).Save(Path.Combine(dir, "album.xml"));
            return new AlbumEntry { Title = title, Folder = dir };
        }

        /// <summary>Stores a copy of the file in the album with the title and description given.</summary>
        public void InsertPhoto(AlbumEntry album, string fileName, MediaGroup media)
        {
            CheckSignedIn();
            string albumFile = Path.Combine(album.Folder, "album.xml");
            XDocument data = XDocument.Load(albumFile);
            int id = data.Root.Elements("photo").Select(p => (int)p.Attribute("id")).DefaultIfEmpty(0).Max() + 1;
            string stored = id + Path.GetExtension(fileName);
            File.Copy(fileName, Path.Combine(album.Folder, stored));
            data.Root.Add(new XElement("photo", new XAttribute("id", id), new XAttribute("file", stored),
                new XAttribute("title", media.Title ?? ""), new XAttribute("description", media.Description ?? "")));
            data.Save(albumFile);
        }

        private void CheckSignedIn()
        {
            if (userFolder == null)
                throw new GDataRequestException("Not signed in");
        }

        private static string SafeName(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name.Trim().Length == 0 ? "_" : name;
        }

        private static string Hash(string text)
        {
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
        }
    }
}
