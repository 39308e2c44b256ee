/*
 * Byte-copy helpers that move a stream's contents in 4096-byte chunks until Read returns 0. None
 * of them closes or rewinds the streams passed in, so the caller keeps ownership of both.
 */
using System;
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
using System.Threading;
using System.Windows.Markup;
using ICSharpCode.SharpZipLib.Zip;
using BytesRoad.Net.Ftp;
namespace RawLoader
{
    class StreamUtils
    {
        public static void ReadWriteStream(Stream readStream, Stream writeStream)
        {
            int Length = 4096;
            Byte[] buffer = new Byte[Length];
            int bytesRead = readStream.Read(buffer, 0, Length);
            while (bytesRead > 0)
            {
                writeStream.Write(buffer, 0, bytesRead);
                bytesRead = readStream.Read(buffer, 0, Length);
            }
        }
        public static void ReadWriteStreamAsync(Stream readStream, Stream writeStream)
        {
            int Length = 4096;
            Byte[] buffer = new Byte[Length];
            // The timeout is two minutes in milliseconds. Streams that do not support timeouts
            // throw InvalidOperationException when this is set.
            readStream.ReadTimeout = 120000;
            AsyncCallback callback = new AsyncCallback(ReadInImageCallback);
            // Only this first read is asynchronous. The callback is empty, so the loop polls
            // IsCompleted every 200 ms instead. After EndRead, the remaining chunks are read
            // synchronously.
            IAsyncResult asyncResult = readStream.BeginRead(buffer, 0, Length, callback, null);
            while (!asyncResult.IsCompleted)
            {
                System.Threading.Thread.Sleep(200);
            }
            int bytesRead = readStream.EndRead(asyncResult);
            while (bytesRead > 0)
            {
                writeStream.Write(buffer, 0, bytesRead);
                bytesRead = readStream.Read(buffer, 0, Length);
            }
        }

        static public void ReadInImageCallback(IAsyncResult asyncResult)
        {
            // Empty handler
        }

        public static MemoryStream CopyStream(Stream readStream)
        {
            MemoryStream writeStream = new MemoryStream();
            int Length = 4096;
            Byte[] buffer = new Byte[Length];
            int bytesRead = readStream.Read(buffer, 0, Length);
            while (bytesRead > 0)
            {
                writeStream.Write(buffer, 0, bytesRead);
                bytesRead = readStream.Read(buffer, 0, Length);
            }
            // The stream is returned with Position at the end of the copied data, so a reader must
            // seek to 0 first.
            return writeStream;
        }
    }
}
