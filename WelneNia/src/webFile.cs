/*
 * Holds one updatable component's name, group, size and local and web versions.
 */
using System;

namespace WelneNia
{
    public class webFile
    {
        public String Name;
        public int WebVersion;
        public String Group;
        public int FileSize;

        public int LocalVersion;
        public bool RequiresDownload;
    }
}
