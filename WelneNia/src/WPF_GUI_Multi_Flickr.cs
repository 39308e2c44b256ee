/*
 * Uploads pictures to Flickr through the FlickrNet library, keeping all of its state in static
 * fields. Sign-in takes two steps: AuthMe gets a frob and opens the browser to ask for write
 * permission, and CompleteAuth later trades that frob for a token stored in flickr.cfg.
 * UploadFileList checks the token and hands the list to a BackgroundWorker, which uploads one file
 * at a time. The public counters and flags let other code poll the progress and the final result,
 * and UploadInProgress refuses a second run while one is active.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.IO;
using System.Reflection;
using FlickrNet;

namespace WelneNia
{
    class webFlickr
    {
        private static string ApiKey = "YOUR_FLICKR_API_KEY";
        private static string SharedSecret = "YOUR_FLICKR_SHARED_SECRET";

        /// <summary>
        /// Built when the class is first used, at which point it reads flickr.cfg from the
        /// executable's folder.
        /// </summary>
        public static webFlickrConfiguration Conf = new webFlickrConfiguration();

        /// <summary>
        /// Holds the frob from the last AuthMe call. CompleteAuth needs it, so AuthMe must have run
        /// earlier in the same process.
        /// </summary>
        private static string tempFrob;

        private static Flickr flickr = null;

        public static bool UploadInProgress = false;

        public static bool UploadResult = true;

        public static bool eUploadComplete = false;
        public static bool eUploadException = false;

        public static DateTime UploadStartTime;

        public static int UploadTotalFileNumber;
        public static int UploadCurrentFileNumber;

        public static long UploadCurrentFileSize;
        public static long UploadTotalFileSize;

        public static System.Threading.Timer progressTimer = null;

        private static List<PicInfo> uploadFileList = null;
        private static string uploadAlbumName = "";

        public static void AuthMe()
        {
            flickr = new Flickr(ApiKey, SharedSecret);

            tempFrob = flickr.AuthGetFrob();

            string Url = flickr.AuthCalcUrl(tempFrob, AuthLevel.Write);

            System.Diagnostics.Process.Start(Url);
        }

        public static bool CompleteAuth()
        {
            // Creates a fresh client each time, replacing whatever client the static field held
            // before.
            flickr = new Flickr(ApiKey, SharedSecret);

            try
            {
                Auth auth = flickr.AuthGetToken(tempFrob);

                Conf.Token = auth.Token;

                flickr.AuthToken = auth.Token;

                Conf.Save();

                return true;

            }
            catch (FlickrException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        public static void UploadFileList(List<PicInfo> list, string albumName)
        {
            if (!UploadInProgress)
            {
                // Set here and cleared by UploadList when the run ends, or cleared just below if
                // sign-in has to restart.
                UploadInProgress = true;

                UploadStartTime = DateTime.Now;

                // Stays false unless UploadList ends with its last file reported as complete.
                UploadResult = false;

                try
                {
                    // A failed token exchange goes to the catch below, which restarts sign-in.
                    if (Conf.Token == "" && !CompleteAuth())
                        throw new InvalidOperationException("Flickr sign-in is not complete");

                    flickr = new Flickr(ApiKey, SharedSecret, Conf.Token);
                }
                catch
                {
                    // Any failure clears the token and reopens browser sign-in. The caller must
                    // call UploadFileList again after the user approves.
                    Conf.Token = "";
                    webFlickr.AuthMe();
                    UploadInProgress = false;
                    return;
                }

                // The handler is added to the client just created, so each run's client has
                // exactly one handler.
                flickr.OnUploadProgress += flickr_OnUploadProgress;

                Conf.LastAlbumName = albumName;
                Conf.Save();

                uploadFileList = list;
                uploadAlbumName = albumName;

                var bgw = new BackgroundWorker();
                bgw.DoWork += new DoWorkEventHandler(UploadList);
                bgw.RunWorkerAsync();
            }
            else
            {
                System.Windows.MessageBox.Show("Previous upload is not completed. Please wait.");
            }
        }

        static void flickr_OnUploadProgress(object sender, UploadProgressEventArgs e)
        {
            UploadCurrentFileSize = e.Bytes;
            if (e.UploadComplete)
            {
                eUploadComplete = true;
            }
        }

        public static int GetCurrentProgress()
        {
            if (UploadTotalFileSize == 0) return 0;
            // Gives the percentage for the current file only. For example, 512000 of 2048000 bytes
            // gives 25, and a zero total returns 0 instead of dividing.
            return (int) (100 * (double)UploadCurrentFileSize / UploadTotalFileSize );
        }

        static void UploadList(object sender, DoWorkEventArgs e)
        {
            UploadTotalFileNumber = uploadFileList.Count;
            UploadCurrentFileNumber = 0;
            bool bResult = true;
            foreach (PicInfo pi in uploadFileList)
            {
                eUploadComplete = false;
                // Progress is tracked per file, so the total is reset to this file's size. A file
                // gone from disk fails in UploadFile, which ends the run.
                UploadTotalFileSize = pi.fi.Exists ? pi.fi.Length : 0;
                bResult = UploadFile(pi);
                if (!bResult) break;
                // The count is raised after the upload, so UploadFile sees the index of the file
                // being sent, starting at 0.
                UploadCurrentFileNumber++;
                // One upload at a time!!!
                // Block it here
                while (true)
                {
                    if (eUploadComplete)
                        break;
                    Thread.Sleep(100);
                }
            }
            // When eUploadComplete is false here, UploadResult keeps the false that UploadFileList
            // set at the start.
            if (eUploadComplete)
                UploadResult = bResult;
            UploadInProgress = false;
        }

        public static bool UploadFile(PicInfo pi)
        {
            try
            {
                string file = pi.fi.FullName;
                string title = pi.CatalogInfo.Title;
                if (title == "")
                    title = uploadAlbumName + " " + UploadCurrentFileNumber;
                string description = pi.CatalogInfo.Description;
                string tags = pi.CatalogInfo.Tags;

                string newPhotoId = flickr.UploadPicture(file, title, description, tags);

                if (uploadAlbumName != "")
                {
                    // Finds the album by exact title. If several albums match, the last one listed
                    // wins. If none matches, a new album is created that contains this photo.
                    PhotosetCollection myPhotosets = flickr.PhotosetsGetList();
                    Photoset photoset = null;
                    foreach (Photoset p in myPhotosets.PhotosetCollection)
                    {
                        if (p.Title == uploadAlbumName)
                            photoset = p;
                    }
                    if (photoset == null)
                    {
                        flickr.PhotosetsCreate(uploadAlbumName, newPhotoId);
                    }
                    else
                    {
                        flickr.PhotosetsAddPhoto(photoset.PhotosetId, newPhotoId);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and turned into false, which stops the rest of the
                // list.
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }

    class webFlickrConfiguration
    {
        private string token = "";
        public string Token
        {
            get { return token; }
            set { token = value; }
        }

        private string lastAlbumName;
        public string LastAlbumName
        {
            get { return lastAlbumName; }
            set { lastAlbumName = value; }
        }

        public webFlickrConfiguration()
        {
            // Fills this instance from flickr.cfg beside the executable; Save writes to the same
            // path.
            viSerializator.ReadObject(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\flickr.cfg", this);
        }

        public void Save()
        {
            viSerializator.SaveObject(this, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\flickr.cfg");
        }
    }

}
