using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using ExifLib;

namespace WelneNia
{
    public partial class Window1 : Window
    {
        // Browser

        /// <summary>
        /// The open folder, "" when none.
        /// </summary>
        private string CurrentFolder = "";

        // The pictures of the open folder, PictureList's items
        private ObservableCollection<PicInfo> BrowserPictures = new ObservableCollection<PicInfo>();

        // Each folder fill counts up; a thumbnail thread of an older fill stops when it sees a newer one
        private volatile int BrowserFillID = 0;

        /// <summary>
        /// The orientation tag of the open picture (1 = as stored), read by ShowExif.
        /// </summary>
        private int ExifOrientation = 1;

        // The stars of the picture that the catalog panel shows, in half stars
        private int RatingsStars = 0;

        // Folder tree

        private void FolderTreeFill()
        {
            FolderTree.Items.Clear();
            foreach (string drive in Directory.GetLogicalDrives())
                FolderTree.Items.Add(FolderTreeItem(drive, drive));
        }

        /// <summary>
        /// A tree node for a folder; its sub-folders are read when it first expands, until then a
        /// placeholder string gives it an expander.
        /// </summary>
        private TreeViewItem FolderTreeItem(string header, string path)
        {
            TreeViewItem item = new TreeViewItem();
            item.Header = header;
            item.Tag = path;
            item.Items.Add("...");
            item.Expanded += FolderTreeExpanded;
            return item;
        }

        private void FolderTreeExpanded(object sender, RoutedEventArgs e)
        {
            // Expanded bubbles up, so the parents see their child's expansion too.
            TreeViewItem item = e.OriginalSource as TreeViewItem;
            if (item == null || item.Items.Count != 1 || !(item.Items[0] is string)) return;
            item.Items.Clear();
            DirectoryInfo[] dirs;
            try
            {
                dirs = new DirectoryInfo(item.Tag as string).GetDirectories();
            }
            catch
            {
                return;
            }
            Array.Sort(dirs, new DirectorySort());
            foreach (DirectoryInfo d in dirs)
                if ((d.Attributes & FileAttributes.Hidden) == 0)
                    item.Items.Add(FolderTreeItem(d.Name, d.FullName));
        }

        /// <summary>
        /// Expands the tree down to the folder and selects its node.
        /// </summary>
        private void FolderTreeSelect(string path)
        {
            string target = path.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            ItemCollection items = FolderTree.Items;
            bool deeper = true;
            while (deeper)
            {
                deeper = false;
                foreach (object o in items)
                {
                    TreeViewItem item = o as TreeViewItem;
                    if (item == null) continue;
                    string p = (item.Tag as string).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    if (!target.StartsWith(p, StringComparison.OrdinalIgnoreCase)) continue;
                    if (p.Length == target.Length)
                    {
                        item.IsSelected = true;
                        item.BringIntoView();
                        return;
                    }
                    item.IsExpanded = true;
                    items = item.Items;
                    deeper = true;
                    break;
                }
            }
        }

        private void tv_Selected(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            TreeViewItem item = e.NewValue as TreeViewItem;
            if (item == null) return;
            string path = item.Tag as string;
            if (!String.Equals(path, CurrentFolder, StringComparison.OrdinalIgnoreCase)) OpenFolder(path);
        }

        /// <summary>
        /// Shows the folder in the tree and its pictures in the list, and keeps it as the last
        /// folder. An empty or missing path only fills the tree.
        /// </summary>
        private void OpenFolder(string path)
        {
            if (FolderTree.Items.Count == 0) FolderTreeFill();
            if (String.IsNullOrEmpty(path) || !Directory.Exists(path)) return;
            string full = new DirectoryInfo(path).FullName;
            // The tree's paths end without a separator, except a drive's root.
            if (full.Length > Path.GetPathRoot(full).Length) full = full.TrimEnd(Path.DirectorySeparatorChar);
            CurrentFolder = full;
            cfg.LastFolder = CurrentFolder;
            cfg.Save();
            tbFolderInfo.Text = CurrentFolder;
            FolderTreeSelect(CurrentFolder);
            FillPictureList();
        }

        private void ChangeFolderClick(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
            dialog.SelectedPath = CurrentFolder;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) OpenFolder(dialog.SelectedPath);
        }

        private void FolderEditClick(object sender, RoutedEventArgs e)
        {
            if (CurrentFolder != "") StartShell(CurrentFolder);
        }

        /// <summary>
        /// Opens the picture in the system's viewer: the thumbnail's picture for the list's right
        /// click, else the open picture.
        /// </summary>
        private void EditViewClick(object sender, RoutedEventArgs e)
        {
            string file = PicFileName_Current;
            FrameworkElement element = sender as FrameworkElement;
            if (element != null && element.DataContext is PicInfo) file = (element.DataContext as PicInfo).fi.FullName;
            if (!String.IsNullOrEmpty(file) && File.Exists(file)) StartShell(file);
        }

        private void StartShell(string path)
        {
            try
            {
                Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // Picture list

        private static bool IsPictureFile(FileInfo f)
        {
            string ext = f.Extension.ToLower();
            return ext == ".tiff" || ext == ".tif" || ext == ".jpg" || ext == ".jpeg" || ext == ".png"
                || PicInfo.GetPicType(f) != "";
        }

        private static PicInfo NewPicInfo(FileInfo f)
        {
            PicInfo pi = new PicInfo();
            pi.fi = f;
            pi.ReadCatalogDescription();
            return pi;
        }

        /// <summary>
        /// Lists the pictures of the open folder at once; the thumbnails follow from a background
        /// thread.
        /// </summary>
        private void FillPictureList()
        {
            BrowserFillID++;
            BrowserPictures = new ObservableCollection<PicInfo>();
            FileInfo[] files;
            try
            {
                files = new DirectoryInfo(CurrentFolder).GetFiles();
            }
            catch
            {
                files = new FileInfo[0];
            }
            Array.Sort(files, new FileSort());
            foreach (FileInfo f in files)
                if (IsPictureFile(f)) BrowserPictures.Add(NewPicInfo(f));
            PictureList.ItemsSource = BrowserPictures;
            FillThumbnails(new List<PicInfo>(BrowserPictures));
        }

        private void FillThumbnails(List<PicInfo> pictures)
        {
            int fillID = BrowserFillID;
            Thread thread = new Thread(() =>
            {
                foreach (PicInfo pi in pictures)
                {
                    if (fillID != BrowserFillID) return;
                    BitmapSource src = null;
                    try
                    {
                        src = PicInfo.GenThumbnail(pi.fi);
                        // A frozen bitmap can be handed to the UI thread.
                        if (src != null) src.Freeze();
                    }
                    catch
                    {
                        src = null;
                    }
                    // The placeholder is drawn by a visual, which needs the UI thread.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        pi.Preview = src ?? PicInfo.GetMissingPreview(pi.fi.FullName);
                        // The tiny stars follow the preview's orientation: every property changed.
                        pi.NotifyPropertyChanged("");
                    }));
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// The list's item for the file, else a new PicInfo with its catalog read.
        /// </summary>
        private PicInfo FindPicInfo(string file)
        {
            int i = FindPicture(file);
            if (i >= 0) return BrowserPictures[i];
            return NewPicInfo(new FileInfo(file));
        }

        private int FindPicture(string file)
        {
            if (String.IsNullOrEmpty(file)) return -1;
            for (int i = 0; i < BrowserPictures.Count; i++)
                if (String.Equals(BrowserPictures[i].fi.FullName, file, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        /// <summary>
        /// The pictures selected in the list, else the open picture.
        /// </summary>
        private List<PicInfo> SelectedPictures()
        {
            List<PicInfo> list = new List<PicInfo>();
            foreach (object o in PictureList.SelectedItems)
                if (o is PicInfo) list.Add(o as PicInfo);
            if (list.Count == 0 && !String.IsNullOrEmpty(PicFileName_Current) && File.Exists(PicFileName_Current))
                list.Add(FindPicInfo(PicFileName_Current));
            return list;
        }

        private void PicBrowserSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DropFileInProgress) return;
            PicInfo pi = PictureList.SelectedItem as PicInfo;
            if (pi == null) return;
            ShowCatalog(pi);
            ShowExifPanel(pi.fi.FullName, false);
        }

        /// <summary>
        /// Opens the selected picture, or the first one when none is selected.
        /// </summary>
        private void BrowserDblClick(object sender, RoutedEventArgs e)
        {
            PicInfo pi = PictureList.SelectedItem as PicInfo;
            if (pi == null && BrowserPictures.Count > 0) pi = BrowserPictures[0];
            if (pi != null) OpenPicture(pi);
        }

        private void PicBrowserKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter) BrowserDblClick(sender, e);
        }

        private void OpenPicture(PicInfo pi)
        {
            if (LoadPicture(pi.fi.FullName)) ShowNeighbours();
        }

        /// <summary>
        /// The thumbnails of the open picture's neighbours in the list.
        /// </summary>
        private void ShowNeighbours()
        {
            int i = FindPicture(PicFileName_Current);
            PrevImage.Source = i > 0 ? BrowserPictures[i - 1].Preview : null;
            NextImage.Source = i >= 0 && i + 1 < BrowserPictures.Count ? BrowserPictures[i + 1].Preview : null;
        }

        private void ShowPrevClick(object sender, RoutedEventArgs e)
        {
            ShowNeighbour(-1);
        }

        private void ShowNextClick(object sender, RoutedEventArgs e)
        {
            ShowNeighbour(1);
        }

        /// <summary>
        /// Opens the picture step places from the open one; a picture of another folder opens
        /// that folder first, and with no picture open Next opens the first one.
        /// </summary>
        private void ShowNeighbour(int step)
        {
            if (!String.IsNullOrEmpty(PicFileName_Current) && File.Exists(PicFileName_Current))
            {
                string folder = Path.GetDirectoryName(PicFileName_Current);
                if (!String.Equals(folder, CurrentFolder, StringComparison.OrdinalIgnoreCase)) OpenFolder(folder);
            }
            int i = FindPicture(PicFileName_Current) + step;
            if (i < 0 || i >= BrowserPictures.Count) return;
            PictureList.SelectedItem = BrowserPictures[i];
            PictureList.ScrollIntoView(BrowserPictures[i]);
            OpenPicture(BrowserPictures[i]);
        }

        private void PictureList_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && !DropFileInProgress && !PasteFilesInProgress)
                e.Effects = DragDropEffects.Copy;
            else
                e.Effects = DragDropEffects.None;
            e.Handled = true;
        }

        /// <summary>
        /// Copies the dropped pictures into the open folder (a name taken by another file gets a
        /// number), adds them to the list and opens the first. With no folder open, the first
        /// picture's own folder is opened instead.
        /// </summary>
        private void PictureList_FileDrop(object sender, DragEventArgs e)
        {
            if (DropFileInProgress || PasteFilesInProgress || !e.Data.GetDataPresent(DataFormats.FileDrop)) return;
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null) return;
            PasteFilesInProgress = true;
            PicInfo first = null;
            List<PicInfo> added = new List<PicInfo>();
            foreach (string file in files)
            {
                if (!File.Exists(file) || !IsPictureFile(new FileInfo(file))) continue;
                if (CurrentFolder == "") OpenFolder(Path.GetDirectoryName(file));
                string target = Path.Combine(CurrentFolder, Path.GetFileName(file));
                if (!String.Equals(Path.GetFullPath(file), target, StringComparison.OrdinalIgnoreCase))
                {
                    for (int n = 2; File.Exists(target); n++)
                        target = Path.Combine(CurrentFolder, Path.GetFileNameWithoutExtension(file) + " (" + n + ")" + Path.GetExtension(file));
                    try
                    {
                        File.Copy(file, target);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        continue;
                    }
                }
                PicInfo pi;
                int i = FindPicture(target);
                if (i >= 0)
                    pi = BrowserPictures[i];
                else
                {
                    pi = NewPicInfo(new FileInfo(target));
                    FileSort sort = new FileSort();
                    int pos = 0;
                    while (pos < BrowserPictures.Count && sort.Compare(BrowserPictures[pos].fi, pi.fi) <= 0) pos++;
                    BrowserPictures.Insert(pos, pi);
                    added.Add(pi);
                }
                if (first == null) first = pi;
            }
            FillThumbnails(added);
            PasteFilesInProgress = false;
            if (first == null) return;
            DropFileInProgress = true;
            PictureList.SelectedItem = first;
            PictureList.ScrollIntoView(first);
            ShowCatalog(first);
            OpenPicture(first);
            DropFileInProgress = false;
        }

        // EXIF

        /// <summary>
        /// The information panel for the open picture; also keeps its camera, date and
        /// orientation for the other tools.
        /// </summary>
        private void ShowExif(string fileName)
        {
            ShowExifPanel(fileName, true);
        }

        /// <summary>
        /// Fills the information panel. openPicture: the file is the open picture, whose size is
        /// the loaded one and whose camera, date and orientation are kept.
        /// </summary>
        private void ShowExifPanel(string fileName, bool openPicture)
        {
            string make = "", model = "", dateTaken = "", iso = "", exposure = "", aperture = "", focal = "", flash = "", author = "";
            string dimension = "", size = "", title = "";
            int orientation = 1;
            if (openPicture && Pix != null) dimension = PicWidth + " x " + PicHeight;
            if (!String.IsNullOrEmpty(fileName) && File.Exists(fileName))
            {
                PicInfo pi = FindPicInfo(fileName);
                size = pi.FileSize;
                title = pi.CatalogInfo.Title;
                // With nothing selected the catalog panel works on the open picture.
                if (openPicture && PictureList.SelectedItem == null) ShowCatalog(pi);
                try
                {
                    using (ExifReader reader = new ExifReader(fileName))
                    {
                        string s;
                        DateTime date;
                        ushort u;
                        double v;
                        if (dimension == "") dimension = reader.Width + " x " + reader.Height;
                        if (reader.GetTagValue(ExifTags.Make, out s)) make = s;
                        if (reader.GetTagValue(ExifTags.Model, out s)) model = s;
                        if (reader.GetTagValue(ExifTags.Artist, out s)) author = s;
                        if (reader.GetTagValue(ExifTags.DateTimeOriginal, out date)) dateTaken = date.ToString("yyyy-MM-dd HH:mm:ss");
                        if (reader.GetTagValue(ExifTags.ISOSpeedRatings, out u)) iso = u.ToString();
                        if (reader.GetTagValue(ExifTags.ExposureTime, out v) && v > 0)
                            exposure = v < 1 ? "1/" + Math.Round(1 / v) : v.ToString("0.#") + "\"";
                        if (reader.GetTagValue(ExifTags.FNumber, out v)) aperture = "f/" + v.ToString("0.0");
                        if (reader.GetTagValue(ExifTags.FocalLength, out v)) focal = v.ToString("0") + " mm";
                        // Bit 0 of the flash tag tells whether the flash fired.
                        if (reader.GetTagValue(ExifTags.Flash, out u)) flash = LocalString((u & 1) != 0 ? "s_FlashFired" : "s_FlashNotFired");
                        if (reader.GetTagValue(ExifTags.Orientation, out u) && u >= 1 && u <= 8) orientation = u;
                    }
                }
                catch
                {
                    // A file that System.Drawing cannot read (a RAW file, for one) has no EXIF
                    // fields here.
                }
            }
            tbExifDimValue.Text = dimension;
            tbExifSizeValue.Text = size;
            tbExifTitleValue.Text = title;
            tbExifAuthorValue.Text = author;
            tbExifDateTakenValue.Text = dateTaken;
            tbExifMakeValue.Text = make;
            tbExifCameraValue.Text = model;
            tbExifIsoValue.Text = iso;
            tbExifExpoValue.Text = exposure;
            tbExifApertureValue.Text = aperture;
            tbExifFocalLengthValue.Text = focal;
            tbExifFlashValue.Text = flash;
            if (openPicture)
            {
                MetaCameraModel = model;
                MetaDateTaken = dateTaken;
                tbExifDate.Text = dateTaken;
                ExifOrientation = orientation;
            }
        }

        // Catalog

        /// <summary>
        /// The picture that the catalog panel works on: the selected one, else the open one.
        /// </summary>
        private PicInfo CatalogPicture()
        {
            List<PicInfo> list = SelectedPictures();
            if (list.Count == 0) return null;
            return list[0];
        }

        private void ShowCatalog(PicInfo pi)
        {
            tbCatalogTitleValue.Text = pi.CatalogInfo.Title;
            tbCatalogDescriptionValue.Text = pi.CatalogInfo.Description;
            tbCatalogTagsValue.Text = pi.CatalogInfo.Tags;
            RatingsStars = pi.CatalogInfo.Stars;
            RatingsYellowRect.Width = RatingsStars * RatingsHalfStarWidth();
        }

        private void CatalogClick(object sender, RoutedEventArgs e)
        {
            PicInfo pi = CatalogPicture();
            if (pi == null) return;
            pi.CatalogInfo.Title = tbCatalogTitleValue.Text;
            pi.CatalogInfo.Description = tbCatalogDescriptionValue.Text;
            pi.CatalogInfo.Tags = tbCatalogTagsValue.Text;
            pi.SaveCatalogDescription();
            if (String.Equals(pi.fi.FullName, PicFileName_Current, StringComparison.OrdinalIgnoreCase))
                tbExifTitleValue.Text = pi.CatalogInfo.Title;
        }

        /// <summary>
        /// RatingsCanvas spans five stars, ten halves.
        /// </summary>
        private double RatingsHalfStarWidth()
        {
            double width = double.IsNaN(RatingsCanvas.Width) ? RatingsCanvas.ActualWidth : RatingsCanvas.Width;
            return width / 10;
        }

        /// <summary>
        /// The count of half stars up to the mouse, 0 to 10.
        /// </summary>
        private int RatingsUnderMouse(MouseEventArgs e)
        {
            double half = RatingsHalfStarWidth();
            if (half <= 0) return 0;
            int n = (int)Math.Ceiling(e.GetPosition(RatingsCanvas).X / half);
            return Math.Max(0, Math.Min(10, n));
        }

        private void RatingsMouseMove(object sender, MouseEventArgs e)
        {
            RatingsYellowRect.Width = RatingsUnderMouse(e) * RatingsHalfStarWidth();
        }

        private void RatingsMouseUp(object sender, MouseButtonEventArgs e)
        {
            PicInfo pi = CatalogPicture();
            if (pi == null) return;
            pi.CatalogInfo.Stars = RatingsUnderMouse(e);
            pi.SaveCatalogDescription();
            RatingsStars = pi.CatalogInfo.Stars;
            RatingsYellowRect.Width = RatingsStars * RatingsHalfStarWidth();
            // An empty name tells the bindings that every property changed: the tiny stars redraw.
            pi.NotifyPropertyChanged("");
        }

        private void RatingsMouseLeave(object sender, MouseEventArgs e)
        {
            RatingsYellowRect.Width = RatingsStars * RatingsHalfStarWidth();
        }
    }
}
