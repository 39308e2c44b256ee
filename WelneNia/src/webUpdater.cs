/*
 * Keeps a static list of updatable components and brings them up to date from a server.
 * ReadLocalList fills the list from the local XML config with each file's installed version.
 * GetWebList downloads the server's XML list and merges web versions, groups and sizes into the
 * same entries by file name. Update then marks files for download, fetches them one at a time,
 * checks their sizes, installs them and writes the new local versions back, while DownloadGroup
 * marks one group and runs Update. The list, the web version string and the per-file download
 * status are static fields shared by all these methods, so local and web entries are matched by
 * name only when ReadLocalList runs before GetWebList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Net;

namespace WelneNia
{
    public class webUpdater
    {
        /// <summary>
        /// Version string taken from the web list's MajorVersion element; it is reset to the
        /// placeholder when the list download fails and is written into the local config by
        /// SaveLocalConfig.
        /// </summary>
        public  static String CurrentWebVesion = "?.?.?.?";
        /// <summary>
        /// Shared entries for every known component; ReadLocalList appends to it, and GetWebList
        /// updates entries with matching names or appends new ones.
        /// </summary>
        public static List<webFile> webFiles = new List<webFile>();
        public static string LocalConfigFileName;
        /// <summary>
        /// Set to true only when the downloaded web list parses without error.
        /// </summary>
        public static bool SuccessfulInit = false;
        /// <summary>
        /// Name of the file being downloaded; the completion handler sets it to an empty string,
        /// which releases the wait loop in Update.
        /// </summary>
        public static string CurrentFile = "";
        /// <summary>
        /// Non-empty after a failed download; Update shows it and then resets it to empty.
        /// </summary>
        public static string CurrentFileError = "";

        /// <summary>
        /// Time at which Update begins its file downloads.
        /// </summary>
        public static DateTime DownloadStartTime;
        /// <summary>
        /// Optional progress handler, attached both to the client that fetches the web list and to
        /// the client that fetches the files.
        /// </summary>
        public static System.Net.DownloadProgressChangedEventHandler WebDownloadHandler = null;


        /// <summary>
        /// Parses the local config into webFiles. The element order must match exactly, because
        /// ReadStartElement throws on any other name. A missing file leaves the list unchanged, and
        /// a parse error shows a message box while entries read before the error stay in the list.
        /// </summary>
        public static void ReadLocalList(string filename)
        {
            LocalConfigFileName = filename;
            if (File.Exists(filename))
            {
                try
                {
                    using (XmlReader reader = XmlReader.Create(filename))
                    {
                        // Advances to the first node; ReadStartElement then moves past it to the
                        // root element.
                        reader.Read();
                        reader.ReadStartElement("LocalSetup");
                        reader.ReadStartElement("NumberOfFiles");
                        // The count drives the loop below, and a non-numeric value throws
                        // FormatException, which ends in the catch.
                        int numberOfFiles = int.Parse(reader.ReadString());
                        reader.ReadEndElement(); // number of files

                        reader.ReadStartElement("MajorVersion");
                        // The local major version is read and discarded; only the web list sets
                        // CurrentWebVesion.
                        reader.ReadString();
                        reader.ReadEndElement(); // major version

                        for (int n = 0; n < numberOfFiles; n++)
                        {
                            reader.ReadStartElement("LocalFile");
                            reader.ReadStartElement("FileName");
                            String fileName = reader.ReadString();
                            reader.ReadEndElement(); // Name

                            webFile wf = new webFile();
                            wf.Name = fileName;

                            reader.ReadStartElement("Group");
                            wf.Group = reader.ReadString();
                            reader.ReadEndElement(); // Group

                            reader.ReadStartElement("LocalVersion");
                            wf.LocalVersion = Int32.Parse(reader.ReadString());
                            reader.ReadEndElement(); // Local version


                            // Closes LocalFile; WebVersion and FileSize stay zero until GetWebList
                            // fills them.
                            reader.ReadEndElement(); // file
                            webFiles.Add(wf);
                        }
                        reader.ReadEndElement(); // Local setup
                    }
                }
                catch (Exception e)
                {
                    System.Windows.MessageBox.Show("Error: Can not read local configuration. " + e.Message);
                }
            }
        }


        /// <summary>
        /// Downloads the web list next to the entry assembly and merges it into webFiles. It
        /// returns true only when both the download and the parse succeed, and a failed parse sets
        /// SuccessfulInit to false.
        /// </summary>
        public static bool GetWebList(string webfilename)
        {
            FileInfo fi = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
            string downloadedFileName = fi.Directory + "\\downloadedWebLatestConfig.xml";
            bool success = false;
            WebClient client = new WebClient();

            try
            {
                if (WebDownloadHandler != null) client.DownloadProgressChanged += WebDownloadHandler;

                
                // Reload bypasses any cached copy, so the server's current list is fetched.
                client.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.Reload);
                // Synchronous download that overwrites any list saved by an earlier run.
                client.DownloadFile(webfilename, downloadedFileName);
                success = true;
                
            }
            catch
            {
                // Any download failure lands here, and the caller shows the error.
                CurrentWebVesion = "?.?.?.?";
                success = false;
                // transfer failed. Handler should display error
            }
            finally
            {
                client.Dispose();
            }

            // When the download fails, success stays false, so a list file left by an earlier run
            // is not parsed.
            if (success && File.Exists(downloadedFileName))
            {
                try
                {
                    using (XmlReader reader = XmlReader.Create(downloadedFileName))
                    {
                        reader.Read();
                        reader.ReadStartElement("WebSetup");
                        reader.ReadStartElement("NumberOfFiles");
                        int numberOfFiles = int.Parse(reader.ReadString());
                        reader.ReadEndElement(); // number of files

                        reader.ReadStartElement("MajorVersion");
                        CurrentWebVesion = reader.ReadString();
                        reader.ReadEndElement(); // major version

                        for (int n = 0; n < numberOfFiles; n++)
                        {
                            reader.ReadStartElement("WebFile");
                            reader.ReadStartElement("FileName");
                            String fileName = reader.ReadString();
                            reader.ReadEndElement(); // Name

                            webFile wf = new webFile();
                            bool exists = false;
                            // Linear search by exact name; if names repeat, the last match wins.
                            foreach (webFile x in webFiles)
                            {
                                if (x.Name == fileName)
                                {
                                    exists = true;
                                    wf = x;
                                }
                            }

                            // Names missing from the local list become new entries with
                            // LocalVersion 0, so Update marks them when their group is already
                            // present.
                            if (!exists)
                            {
                                wf.Name = fileName;
                                webFiles.Add(wf);
                            }

                            reader.ReadStartElement("WebVersion");
                            wf.WebVersion = Int32.Parse(reader.ReadString());
                            reader.ReadEndElement(); // webVersion

                            reader.ReadStartElement("Group");
                            wf.Group = reader.ReadString();
                            reader.ReadEndElement(); // Group

                            reader.ReadStartElement("FileSize");
                            wf.FileSize = Int32.Parse(reader.ReadString());
                            reader.ReadEndElement(); // FileSize

                            reader.ReadEndElement(); // file
                        }
                        reader.ReadEndElement(); // Web setup

                    }
                    // Both flags are set only after the closing WebSetup element has been read.
                    SuccessfulInit = true;
                    success = true;
                }
                catch
                {
                    SuccessfulInit = false;
                    success = false;
                }
            }

           

            return success;

        }

        /// <summary>
        /// Marks every file of the named group for download and runs Update against the entry
        /// assembly's folder, which also marks missing required groups and outdated files.
        /// </summary>
        public static void DownloadGroup(String GroupName)
        {
            

            foreach (webFile wf in webFiles)
            {

                if (wf.Group == GroupName) wf.RequiresDownload = true;
            }

            FileInfo fi = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
            Update("https://updates.example/Latest2/", fi.DirectoryName + "\\");
        }
        /// <summary>
        /// True when every file of the group exists in the entry assembly's folder; also true for a
        /// group with no entries.
        /// </summary>
        public static bool IsGroupDownloaded(String group)
        {
            bool downloaded = true;
            FileInfo fi = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
            foreach (webFile wf in webFiles)
            {
                if (wf.Group == group && !File.Exists(fi.DirectoryName + "\\" + wf.Name)) downloaded = false;
            }
            return downloaded;
        }
        /// <summary>
        /// Decides which files to fetch, asks the user, downloads each one into LocalFolder with a
        /// .deploy suffix, checks sizes, installs the files and saves the new local versions. Each
        /// stage runs only if the previous one had no error. Paths are joined by plain
        /// concatenation, so ServerFolder and LocalFolder need their trailing separators.
        /// </summary>
        public static void Update(String ServerFolder, string LocalFolder)
        {

            int sizeToDownload = 0;
            // Distinct group names in list order.
            List<String> groups = new List<string>();
            foreach (webFile wf in webFiles)
            {
                if (!groups.Contains(wf.Group)) groups.Add(wf.Group);
            }
            foreach (string g in groups)
            {
                // An installed group gets only its outdated files: LocalVersion 3 against
                // WebVersion 4 is marked, while 4 against 4 is not.
                if (IsGroupDownloaded(g))
                {
                    // A component is installed. Check if the current version is the latest
                    foreach (webFile wf in webFiles)
                    {
                        if (wf.Group == g && wf.LocalVersion!=wf.WebVersion)
                        {
                            wf.RequiresDownload = true; // updating
                        }
                    }


                }
                else
                {
                    // A component is not installed, download required components
                    if (g == "Framework" || g == "ColorProfiles" || g == "Main" || g=="Zip" || g=="Ftp")
                    {
                        // Only these groups are fetched automatically when missing; other groups
                        // are downloaded only after DownloadGroup marks them.
                        foreach (webFile wf in webFiles)
                        {
                            if (wf.Group == g) wf.RequiresDownload = true;
                        }
                    }
                }
                

            }

            // Sums FileSize in bytes for every marked file, including files marked earlier by
            // DownloadGroup.
            foreach (webFile wf in webFiles)
            {
                if (wf.RequiresDownload) sizeToDownload += wf.FileSize;
            }


            if (sizeToDownload > 0)
            {
                // Size is shown in whole kilobytes by integer division, so 150000 bytes shows as
                // 146 Kb. Answering No leaves all flags set.
                if (System.Windows.MessageBox.Show(Window1.LocalString("s_Download") + " [" + (sizeToDownload / 1024).ToString() + " Kb]", "", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                {
                // One client serves all files; the completion handler is attached once and signals
                // through CurrentFile.
                WebClient client = new WebClient();
                DownloadStartTime = DateTime.Now;
                if (WebDownloadHandler != null) client.DownloadProgressChanged += WebDownloadHandler;
                client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Client_DownloadFileCompleted);
                client.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.Reload);
                bool downloadError = false;
                foreach (webFile wf in webFiles)
                {
                    if (wf.RequiresDownload)
                    {

                        try
                        {

                            CurrentFile = wf.Name;
                            Uri uri = new Uri(ServerFolder + wf.Group + "/"+ wf.WebVersion + "/" + wf.Name + ".deploy");
                            // Starts the download, then polls every 40 ms until
                            // Client_DownloadFileCompleted clears CurrentFile, so files arrive one
                            // after another.
                            client.DownloadFileAsync(uri, LocalFolder + wf.Name + ".deploy");
                            do
                            {
                                System.Threading.Thread.Sleep(40);
                            } while (CurrentFile != "");
                            // A reported error stops the loop at this file, and files after it are
                            // not fetched.
                            if (CurrentFileError != "")
                            {
                                System.Windows.MessageBox.Show("Download error: " + CurrentFileError);
                                CurrentFileError = "";
                                downloadError = true;
                                break;
                            }
                        }
                        catch (Exception e)
                        {
                            downloadError = true;
                            // Clears the name so no later wait sees a stale value.
                            CurrentFile = "";
                            System.Windows.MessageBox.Show("Download error: " + e.Message);
                            break;
                        }
                    }
                }
                client.Dispose();

                if (!downloadError)
                {
                    foreach (webFile wf in webFiles)
                    {
                        if (wf.RequiresDownload)
                        {
                            // Compares the downloaded length with FileSize from the web list; a
                            // mismatch for any file cancels installation of all files.
                            if (File.Exists(LocalFolder + wf.Name + ".deploy"))
                            {
                                FileInfo fi = new FileInfo(LocalFolder + wf.Name + ".deploy");
                                if (fi.Length != wf.FileSize)
                                {
                                    downloadError = true;
                                    System.Windows.MessageBox.Show("Filesize check error. Installation canceled.");
                                }
                            }
                        }
                    }
                }
                if (!downloadError)
                {
                    try
                    {
                        foreach (webFile wf in webFiles)
                        {
                            if (wf.RequiresDownload)
                            {

                                if (File.Exists(LocalFolder + wf.Name + ".deploy"))
                                {
                                    // Removes leftovers from an earlier install so the Move calls
                                    // below do not fail on an existing target.
                                    if (File.Exists(LocalFolder + wf.Name + ".old")) File.Delete(LocalFolder + wf.Name + ".old");
                                    if (File.Exists(LocalFolder + wf.Name + ".zip")) File.Delete(LocalFolder + wf.Name + ".zip");

                                    // Keeps the current file as .old instead of overwriting it.
                                    if (File.Exists(LocalFolder + wf.Name)) File.Move(LocalFolder + wf.Name, LocalFolder + wf.Name + ".old");
                                    // This file is moved into place unpacked; ExtractZip itself
                                    // depends on this library, and every other .deploy file is
                                    // treated as a zip archive.
                                    if (wf.Name == "ICSharpCode.SharpZipLib.dll")
                                    {
                                        File.Move(LocalFolder + wf.Name + ".deploy", LocalFolder + wf.Name);
                                    }
                                    else
                                    {
                                        ExtractZip(LocalFolder, wf);
                                    }
                                    // Deletes the archive that ExtractZip leaves behind.
                                    if (File.Exists(LocalFolder + wf.Name + ".zip")) File.Delete(LocalFolder + wf.Name + ".zip");

                                }
                            }
                        }
                        System.Windows.MessageBox.Show(Window1.LocalString("s_DownloadComplete"));
                    }
                    catch (Exception er)
                    {
                        // Any file-system failure stops installation; files installed before it
                        // stay in place, but no versions are saved.
                        System.Windows.MessageBox.Show("Update failed: " + er.Message +"\n Probably, you need to run PerfectPhotos as administrator.");
                        downloadError = true;
                    }
                }
                if (!downloadError)
                {
                    // Installed files take their web version only at this point, so after a failed
                    // run they keep their old versions and are marked again next time.
                    foreach (webFile wf in webFiles)
                    {
                        if (wf.RequiresDownload)
                        {
                            wf.LocalVersion = wf.WebVersion;
                        }
                    }
                    // Writes to localConfig.xml in LocalFolder, not to LocalConfigFileName.
                    SaveLocalConfig(LocalFolder + "localConfig.xml");
                }

                }
            }
        }


        /// <summary>
        /// Renames the .deploy file to .zip and unpacks it into LocalFolder with an empty filter,
        /// so every entry is extracted and the paths inside the archive decide where files land.
        /// </summary>
        private static void ExtractZip(String LocalFolder, webFile wf)
        {

            File.Move(LocalFolder + wf.Name + ".deploy", LocalFolder + wf.Name + ".zip");

            ICSharpCode.SharpZipLib.Zip.FastZip f = new ICSharpCode.SharpZipLib.Zip.FastZip();
            f.ExtractZip(LocalFolder + wf.Name + ".zip", LocalFolder, "");

        }



        /// <summary>
        /// Runs when each async download ends. It records any error before clearing CurrentFile,
        /// because Update reads CurrentFileError as soon as the name is empty.
        /// </summary>
        private static void Client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null) CurrentFileError = "Error: " + e.Error.Message;
            CurrentFile = "";
        }


        /// <summary>
        /// Writes every entry, including entries never downloaded, with its current LocalVersion,
        /// in the element order ReadLocalList expects; write errors are ignored.
        /// </summary>
        private static void SaveLocalConfig(String fn)
        {
            try
            {

                using (XmlWriter writer = XmlWriter.Create(fn))
                {
                    writer.WriteStartElement("LocalSetup");
                    // The count comes first because ReadLocalList loops by it rather than by
                    // checking for more elements.
                    writer.WriteElementString("NumberOfFiles", webFiles.Count.ToString());
                    writer.WriteElementString("MajorVersion", CurrentWebVesion);
                    foreach (webFile wf in webFiles)
                    {
                        writer.WriteStartElement("LocalFile");
                        writer.WriteElementString("FileName", wf.Name);
                        writer.WriteElementString("Group", wf.Group);
                        writer.WriteElementString("LocalVersion", wf.LocalVersion.ToString());
                        writer.WriteEndElement(); // LocalFile

                    }

                    writer.WriteEndElement(); // localSetup
                    writer.Flush();

                }
            }
            catch
            {

            }
        }



    }
}
