using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Microsoft.Win32.SafeHandles;

namespace WelneNia
{
    /// <summary>
    /// Reads and writes an object's public read/write properties as XML, one element per property
    /// named after it. Strings, numbers, booleans and enums are kept as invariant text. A property
    /// of type List&lt;T&gt; or ObservableCollection&lt;T&gt; keeps one Item element per entry, each
    /// with its own properties and its type's name, so a list of presets keeps derived presets
    /// (BatchUserList) as they are. Properties of other types are left out.
    /// </summary>
    static class viSerializator
    {
        public static void ReadObject(string path, object obj)
        {
            if (!File.Exists(path)) return;
            ReadObject(path, obj, File.OpenRead(path));
        }

        /// <summary> Reads obj from the stream s and closes it; path is not used. </summary>
        public static void ReadObject(string path, object obj, Stream s)
        {
            using (StreamReader sr = new StreamReader(s))
            {
                ReadElement(XElement.Load(sr), obj);
            }
        }

        public static void SaveObject(object obj, string path)
        {
            using (StreamWriter sw = new StreamWriter(path))
            {
                WriteObject(obj, sw);
            }
        }

        /// <summary> Writes obj to sw; the caller closes sw. </summary>
        public static void WriteObject(object obj, StreamWriter sw)
        {
            WriteElement(obj.GetType().Name, obj).Save(sw);
        }

        private static XElement WriteElement(string name, object obj)
        {
            XElement e = new XElement(name);
            foreach (PropertyInfo p in Properties(obj.GetType()))
            {
                object v = p.GetValue(obj, null);
                if (v == null) continue;
                if (IsList(p.PropertyType))
                {
                    XElement list = new XElement(p.Name);
                    foreach (object item in (IList)v)
                    {
                        XElement x = WriteElement("Item", item);
                        x.Add(new XAttribute("Type", item.GetType().FullName));
                        list.Add(x);
                    }
                    e.Add(list);
                }
                else
                {
                    e.Add(new XElement(p.Name, v is double ? ((double)v).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture)));
                }
            }
            return e;
        }

        private static void ReadElement(XElement e, object obj)
        {
            foreach (PropertyInfo p in Properties(obj.GetType()))
            {
                XElement x = e.Element(p.Name);
                if (x == null) continue;
                if (IsList(p.PropertyType))
                {
                    IList list = (IList)Activator.CreateInstance(p.PropertyType);
                    Type itemType = p.PropertyType.GetGenericArguments()[0];
                    foreach (XElement i in x.Elements("Item"))
                    {
                        Type t = itemType.Assembly.GetType((string)i.Attribute("Type") ?? "") ?? itemType;
                        object item = Activator.CreateInstance(t);
                        ReadElement(i, item);
                        list.Add(item);
                    }
                    p.SetValue(obj, list, null);
                }
                else if (p.PropertyType.IsEnum)
                {
                    p.SetValue(obj, Enum.Parse(p.PropertyType, x.Value), null);
                }
                else
                {
                    p.SetValue(obj, Convert.ChangeType(x.Value, p.PropertyType, CultureInfo.InvariantCulture), null);
                }
            }
        }

        private static bool IsList(Type t)
        {
            return t.IsGenericType && typeof(IList).IsAssignableFrom(t);
        }

        private static IEnumerable<PropertyInfo> Properties(Type t)
        {
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p =>
                p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 &&
                (IsList(p.PropertyType) || typeof(IConvertible).IsAssignableFrom(p.PropertyType)));
        }
    }

    static class viNTFS
    {
        public static class FileStreamSearcher
        {
            [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
            private static extern SafeFileHandle CreateFile(string fileName, uint desiredAccess, FileShare shareMode,
                IntPtr securityAttributes, FileMode creationDisposition, uint flagsAndAttributes, IntPtr templateFile);

            private const uint GENERIC_READ = 0x80000000;
            private const uint GENERIC_WRITE = 0x40000000;

            /// <summary>
            /// Opens a stream on "file:stream", an NTFS alternate data stream. FileStream refuses a
            /// ':' in a path, so the file is opened through Win32 CreateFile, whose creation
            /// dispositions and share flags have the values of FileMode and FileShare.
            /// </summary>
            public static Stream CreateFileStream(string path, FileAccess access, FileMode mode, FileShare share)
            {
                uint desired = 0;
                if ((access & FileAccess.Read) != 0) desired |= GENERIC_READ;
                if ((access & FileAccess.Write) != 0) desired |= GENERIC_WRITE;
                SafeFileHandle handle = CreateFile(path, desired, share, IntPtr.Zero, mode, 0, IntPtr.Zero);
                if (handle.IsInvalid) throw new Win32Exception(Marshal.GetLastWin32Error());
                return new FileStream(handle, access);
            }
        }
    }
}
