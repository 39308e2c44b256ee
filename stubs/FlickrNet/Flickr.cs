// Stand-in for the FlickrNet library and the Flickr web service, with only the members that
// WelneNia's webFlickr calls. Nothing goes over the network: frobs, tokens, photos and photosets
// are kept in a local folder (%AppData%\FlickrStandIn: flickr.xml lists them, photos\ holds the
// uploaded files).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace FlickrNet
{
    public enum AuthLevel { Write }

    public class Auth
    {
        public string Token { get; internal set; }
    }

    public class FlickrException : Exception
    {
        public FlickrException(string message) : base(message) { }
    }

    public class UploadProgressEventArgs : EventArgs
    {
        /// <summary>Bytes of the current file sent so far.</summary>
        public long Bytes { get; internal set; }
        public bool UploadComplete { get; internal set; }
    }

    public class Photoset
    {
        public string PhotosetId { get; internal set; }
        public string Title { get; internal set; }
    }

    /// <summary>
    /// Callers read the sets as PhotosetCollection.PhotosetCollection; C# forbids a member named
    /// as its own class, so the member is declared here and inherited.
    /// </summary>
    public class PhotosetList
    {
        public Photoset[] PhotosetCollection { get; internal set; }
    }

    public class PhotosetCollection : PhotosetList
    {
    }

    public class Flickr
    {
        private static readonly string Folder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FlickrStandIn");
        private static readonly string DataFile = Path.Combine(Folder, "flickr.xml");
        private const int ChunkSize = 64 * 1024;

        public string AuthToken { get; set; }

        public event EventHandler<UploadProgressEventArgs> OnUploadProgress;

        /// <summary>
        /// Both keys are ignored here, so any values work; FlickrNet keeps them for its calls to
        /// the service.
        /// </summary>
        public Flickr(string apiKey, string sharedSecret)
        {
        }

        /// <summary>Throws a FlickrException when the token was not given out by AuthGetToken.</summary>
        public Flickr(string apiKey, string sharedSecret, string token)
        {
            AuthToken = token;
            // FlickrNet's constructor only stores the token. This one checks it at once against
            // the tokens in flickr.xml and throws a FlickrException for an unknown one.
            CheckToken(Load());
        }

        /// <summary>
        /// The frob is made locally and recorded in flickr.xml, where FlickrNet asks the web
        /// service for one.
        /// </summary>
        public string AuthGetFrob()
        {
            XDocument data = Load();
            string frob = Guid.NewGuid().ToString("N");
            data.Root.Add(new XElement("frob", new XAttribute("id", frob)));
            Save(data);
            return frob;
        }

        /// <summary>
        /// Writes the stand-in's sign-in page for the frob and returns its file:// address. Once the
        /// page has been made, the frob counts as authorised at the given level.
        /// </summary>
        public string AuthCalcUrl(string frob, AuthLevel level)
        {
            XDocument data = Load();
            XElement f = FindFrob(data, frob);
            f.SetAttributeValue("perms", level.ToString());
            Save(data);
            string page = Path.Combine(Folder, "signin-" + frob + ".html");
            File.WriteAllText(page,
                "<html><head><title>Flickr stand-in: sign-in</title></head><body>" +
                "<h1>Sign-in page of the Flickr stand-in</h1>" +
                "<p>This is not Flickr: the stand-in keeps your photos and photosets in " +
                System.Net.WebUtility.HtmlEncode(Folder) + ".</p>" +
                "<p>Permission granted: " + level + ". Go back to the program and start the upload again.</p>" +
                "</body></html>");
            return new Uri(page).AbsoluteUri;
        }

        /// <summary>Turns an authorised frob into a token (each frob once).</summary>
        public Auth AuthGetToken(string frob)
        {
            XDocument data = Load();
            XElement f = FindFrob(data, frob);
            if (f.Attribute("perms") == null)
                throw new FlickrException("Frob is not authorised: open the sign-in page first");
            string token = Guid.NewGuid().ToString("N");
            data.Root.Add(new XElement("token", new XAttribute("id", token), new XAttribute("perms", (string)f.Attribute("perms"))));
            f.Remove();
            Save(data);
            return new Auth { Token = token };
        }

        /// <summary>Stores the file and returns the new photo's id, reporting the bytes copied.</summary>
        public string UploadPicture(string fileName, string title, string description, string tags)
        {
            XDocument data = Load();
            CheckToken(data);
            // Ids are counters kept in flickr.xml, the highest stored id plus one, not ids given
            // out by Flickr.
            string id = NextId(data, "photo");
            string stored = id + Path.GetExtension(fileName);
            Directory.CreateDirectory(Path.Combine(Folder, "photos"));
            using (FileStream input = File.OpenRead(fileName))
            using (FileStream output = File.Create(Path.Combine(Folder, "photos", stored)))
            {
                byte[] buffer = new byte[ChunkSize];
                long sent = 0;
                int n;
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, n);
                    sent += n;
                    // Progress follows the local copy in 64 KB steps, and one last event with
                    // UploadComplete set follows after flickr.xml is saved.
                    Progress(sent, false);
                }
                data.Root.Add(new XElement("photo", new XAttribute("id", id), new XAttribute("file", stored),
                    new XAttribute("title", title ?? ""), new XAttribute("description", description ?? ""),
                    new XAttribute("tags", tags ?? "")));
                Save(data);
                Progress(sent, true);
            }
            return id;
        }

        public PhotosetCollection PhotosetsGetList()
        {
            XDocument data = Load();
            CheckToken(data);
            return new PhotosetCollection
            {
                PhotosetCollection = data.Root.Elements("photoset")
                    .Select(s => new Photoset { PhotosetId = (string)s.Attribute("id"), Title = (string)s.Attribute("title") })
                    .ToArray()
            };
        }

        /// <summary>Makes a photoset whose first (primary) photo is primaryPhotoId.</summary>
        public void PhotosetsCreate(string title, string primaryPhotoId)
        {
            // Returns nothing here, while FlickrNet's PhotosetsCreate returns the new Photoset.
            XDocument data = Load();
            CheckToken(data);
            FindPhoto(data, primaryPhotoId);
            string id = NextId(data, "photoset");
            data.Root.Add(new XElement("photoset", new XAttribute("id", id), new XAttribute("title", title),
                new XElement("photo", new XAttribute("id", primaryPhotoId))));
            Save(data);
        }

        public void PhotosetsAddPhoto(string photosetId, string photoId)
        {
            XDocument data = Load();
            CheckToken(data);
            FindPhoto(data, photoId);
            XElement set = data.Root.Elements("photoset").FirstOrDefault(s => (string)s.Attribute("id") == photosetId);
            if (set == null)
                throw new FlickrException("Photoset not found: " + photosetId);
            if (set.Elements("photo").Any(p => (string)p.Attribute("id") == photoId))
                throw new FlickrException("Photo already in set: " + photoId);
            set.Add(new XElement("photo", new XAttribute("id", photoId)));
            Save(data);
        }

        private void Progress(long bytes, bool complete)
        {
            if (OnUploadProgress != null)
                OnUploadProgress(this, new UploadProgressEventArgs { Bytes = bytes, UploadComplete = complete });
        }

        private void CheckToken(XDocument data)
        {
            if (!data.Root.Elements("token").Any(t => (string)t.Attribute("id") == AuthToken))
                throw new FlickrException("Invalid auth token");
        }

        private static XElement FindFrob(XDocument data, string frob)
        {
            XElement f = data.Root.Elements("frob").FirstOrDefault(e => (string)e.Attribute("id") == frob);
            if (f == null)
                throw new FlickrException("Invalid frob");
            return f;
        }

        private static void FindPhoto(XDocument data, string photoId)
        {
            if (!data.Root.Elements("photo").Any(p => (string)p.Attribute("id") == photoId))
                throw new FlickrException("Photo not found: " + photoId);
        }

        private static string NextId(XDocument data, string element)
        {
            int max = data.Root.Elements(element).Select(e => int.Parse((string)e.Attribute("id"))).DefaultIfEmpty(0).Max();
            return (max + 1).ToString();
        }

        private static XDocument Load()
        {
            return File.Exists(DataFile) ? XDocument.Load(DataFile) : new XDocument(new XElement("flickr"));
        }

        private static void Save(XDocument data)
        {
            Directory.CreateDirectory(Folder);
            data.Save(DataFile);
        }
    }
}
