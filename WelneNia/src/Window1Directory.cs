/*
 * Case-insensitive comparers that order DirectoryInfo and FileInfo objects by Name under the
 * current culture, for non-generic IComparer sorts such as ArrayList.Sort.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Windows.Forms;
using Clipboard = System.Windows.Clipboard;
using Color = System.Windows.Media.Color;
using Application = System.Windows.Application;
using FontFamily = System.Windows.Media.FontFamily;
using Point = System.Windows.Point;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Markup;
using ICSharpCode.SharpZipLib.Zip;
using BytesRoad.Net.Ftp;


namespace WelneNia
{
    class DirectorySort : IComparer
    {
        public int Compare(object x, object y)
        {
            DirectoryInfo d1 = x as DirectoryInfo;
            DirectoryInfo d2 = y as DirectoryInfo;

            // Case is ignored, so "a.jpg" sorts before "B.jpg". An object of another type becomes
            // null through the as cast and throws on .Name.
            return String.Compare(d1.Name, d2.Name, true, System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    class FileSort : IComparer
    {
        public int Compare(object x, object y)
        {
            FileInfo d1 = x as FileInfo;
            FileInfo d2 = y as FileInfo;

            return String.Compare(d1.Name, d2.Name, true, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
