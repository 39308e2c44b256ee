/*
 * Config holds four string settings: it reads them from config.cfg in the folder of the executing
 * assembly when it is constructed, and Save writes them back to that same path, both through
 * viSerializator. ShadowConfig keeps only a first-run time, in an NTFS stream named profile on
 * ICSharpCode.SharpZipLib.dll in that folder, which it opens through viNTFS.FileStreamSearcher.
 * Its reading and writing both catch every exception, so a missing file or stream leaves the field
 * as it was initialised.
 */
using System.Reflection;
using System.IO;
using WelneNia;
using System.Windows.Controls;
using System.Windows;

namespace WelneNia
 {
    /// <summary> Основной класс, хранящий конфигурацию приложения </summary>
    class Config
     {
        string key = "";
        public string Key
         {
            set { key = value; }
            get { return key; }
         }

        string firstRunTime = "";
        public string FirstRunTime
         {
            set { firstRunTime = value; }
            get { return firstRunTime; }
         }

        string language = "";
        public string Language
         {
            set { language = value; }
            get { return language; }
         }

        string lastFolder = "";
        public string LastFolder
         {
            set { lastFolder = value; }
            get { return lastFolder; }
         }

        /// <summary> Конструктор. Поскольку приложение будет существовать всё время, пока пользователь пользуется компом, этот метод выполняется лишь раз. </summary>
        public Config()
         {
            // Each new Config reads the file, so it reflects the values from the latest Save; the
            // path is the assembly directory joined by plain concatenation with config.cfg.
            viSerializator.ReadObject(
                    Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\config.cfg", this);
         }

        /// <summary> Сохранение конфигурации </summary>
        public void Save()
         {
            viSerializator.SaveObject(this, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\config.cfg");
         }
     }


    /// <summary> Теневой конфиг, находящийся в потоке NTFS </summary>
    class ShadowConfig
     {
        string firstRunTime = "";
        public string FirstRunTime
         {
            set { firstRunTime = value; }
            get { return firstRunTime; }
         }

        public ShadowConfig()
         {
            try
             {
                // The suffix after the colon names an alternate data stream of the DLL, not a
                // separate file.
                string FullPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\ICSharpCode.SharpZipLib.dll" + ":profile";
                Stream s =
                    viNTFS.FileStreamSearcher.CreateFileStream(FullPath, FileAccess.Read, FileMode.Open, FileShare.Read);

                viSerializator.ReadObject("", this, s);

             }
            catch
             {

             }
         }

        public void Save()
         {
            try
             {
                // Nothing is written unless the host DLL exists, so Save does nothing when it is
                // missing.
                if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\ICSharpCode.SharpZipLib.dll"))
                 {
                    string FullPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\ICSharpCode.SharpZipLib.dll" + ":profile";
                    Stream s =
                        viNTFS.FileStreamSearcher.CreateFileStream(FullPath, FileAccess.ReadWrite, FileMode.Create, FileShare.Read);

                    StreamWriter sw = new StreamWriter(s);
                    viSerializator.WriteObject(this, sw);
                    // Closing the writer flushes the buffered text into the stream and closes the
                    // stream with it.
                    sw.Close();
                 }
             }
            catch
             {

             }

         }
     }
 }
