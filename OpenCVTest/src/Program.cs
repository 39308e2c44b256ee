/*
 * Builds a video slideshow from the .jpg files in a directory, using seven command-line arguments:
 * directory, output file, four-character codec, frame size, frames per picture and fade length.
 * Main sorts the files by name. For each picture it loads that picture and the next one, shrinks
 * either if it is larger than the frame, and centres both on frame-sized canvases through
 * CopyInto. It then writes duration frames at 25 fps, cross-fading into the next picture during
 * the last fade frames. fourcc and CV_FOURCC turn the codec text into the integer the VideoWriter
 * takes, and FileSort supplies the name order.
 */
using System;
using System.IO;

using Emgu.CV;
using Emgu.CV.Structure;
using Thread = System.Threading.Thread;

namespace OpenCVTest
{
    class Program
    {
         static void Main(string[] args)
         {
             // All seven arguments are required; any other count prints the usage line and exits
             // without writing anything.
             if (args.Length != 7)
            {
                Console.WriteLine("Invalid arguments: <dir with jpegs> <output file> <codec> <width> <height> <duration> <fade duration>");
                return;
            }

             string directory = @"C:\Users\Someone\Documents\Downloads\Slideshow pics";
             string codec = "mpg2";
             string output = "temp.avi";
             int width = 720;
             int height = 480;
             int duration = 400;
             int fade = 50;

            // int.Parse throws on non-numeric text, so a bad width, height, duration or fade ends
            // the run here.
            try {
                directory = args[0];
                output = args[1];
                codec = args[2];
                width = int.Parse(args[3]);
                height = int.Parse(args[4]);
                duration = int.Parse(args[5]);
                fade = int.Parse(args[6]);
            }
            catch {
                Console.WriteLine("Error while parsing arguments");
                return;
            }

            Console.WriteLine(@"Zaltelio: Generating slideshow...");
            Console.WriteLine(@"Generator vesion: 1.024");
            Console.WriteLine(@"Input directory: " + directory);
            Console.WriteLine(@"Output file: " + output);
            Console.WriteLine(@"Codec: " + codec);
            Console.WriteLine(@"Resolution: " + width + @"x" + height);
            Console.WriteLine(@"One picture duration: " + duration + @" frames");
            Console.WriteLine(@"Fade effect duration: " + fade + @" frames");

             DirectoryInfo dir = new DirectoryInfo(directory);
             if (!dir.Exists)
             {
                 Console.WriteLine("Non existent input directory");
                 return;
             }
             FileInfo[] files = dir.GetFiles("*.jpg");
             // A directory with no .jpg files ends the run silently, before any writer is created.
             if (files.Length == 0) return;
             int count = files.Length;
             Console.WriteLine("Files found: " + files.Length);
             // Sorting by name, case-insensitively in the current culture, fixes the picture order
             // whatever order GetFiles returns; "b.jpg" follows "A.jpg".
             Array.Sort(files, 0, files.Length, new FileSort());

             try
             {
                 // With duration frames per picture at 25 frames per second, 10 pictures of 400
                 // frames give 4000 frames, or 160 seconds of video.
                 using (VideoWriter slideShow = new VideoWriter(
                     output,
                     fourcc(codec),
                     25, //fps
                     width,
                     height,
                     true
                 ))
                 {
                     for (int i = 0; i < count; i++)
                     {
                         using (Image<Bgr, byte> first = new Image<Bgr, byte>(files[i].FullName))
                         {
                             // For the last picture, second stays this blank frame-sized image, so
                             // the show ends by fading into it.
                             Image<Bgr, byte> second = new Image<Bgr, byte>(width, height);
                             if (i + 1 != count)
                             {
                                 second.Dispose();
                                 second = new Image<Bgr, byte>(files[i + 1].FullName);
                             }
                             // Resize with preserve-scale true keeps the aspect ratio, so a
                             // 1440x960 photo in a 720x480 frame becomes 720x480, while a smaller
                             // photo keeps its own size and is centred by CopyInto.
                             bool firstTooLarge = first.Width > width || first.Height > height;
                             bool secondTooLarge = second.Width > width || second.Height > height;
                             Image<Bgr, byte> firstFitted = firstTooLarge ? first.Resize(width, height, Emgu.CV.CvEnum.INTER.CV_INTER_CUBIC, true) : first;
                             Image<Bgr, byte> secondFitted = secondTooLarge ? second.Resize(width, height, Emgu.CV.CvEnum.INTER.CV_INTER_CUBIC, true) : second;
                             Image<Bgr, byte> firstCanvas = new Image<Bgr, byte>(width, height);
                             Image<Bgr, byte> secondCanvas = new Image<Bgr, byte>(width, height);
                             CopyInto(firstFitted, firstCanvas);
                             CopyInto(secondFitted, secondCanvas); 

                             // Only the exact codec text "mpg2" gets both canvases flipped
                             // vertically before frames are written.
                             if (codec == "mpg2")
                             {
                                 firstCanvas._Flip(Emgu.CV.CvEnum.FLIP.VERTICAL);
                                 secondCanvas._Flip(Emgu.CV.CvEnum.FLIP.VERTICAL);
                             }                             

                             for (int j = 0; j < duration; j++)
                             {
                                 // fadePosition turns positive only in the last fade frames of
                                 // each picture. With duration 400 and fade 50, j=350 gives
                                 // fadePosition=1 and alpha 0.02, and j=399 gives alpha 1.0, so
                                 // the last frame shows only the next picture.
                                 int fadePosition = j + 1 - duration + fade;
                                 // With fade 0, fadePosition never exceeds zero, so alpha stays 0
                                 // and the division is never reached.
                                 double alpha = fadePosition > 0 ? (double)fadePosition / fade : 0;
                                 Image<Bgr, byte> result = null;
                                 // AddWeighted returns a new blended image, which is disposed
                                 // after writing. When alpha is 0 the first canvas itself is
                                 // written and must not be disposed, which the check below
                                 // ensures.
                                 if (alpha != 0.0) result = firstCanvas.AddWeighted(secondCanvas, 1.0 - alpha, alpha, 0.0);
                                 else result = firstCanvas;
                                 Console.Write("*");
                                 slideShow.WriteFrame<Bgr, byte>(result);
                                 if (result != firstCanvas) result.Dispose();
                             }
                             // Resized copies are separate images and are disposed here; first is
                             // disposed by its using block.
                             if (firstFitted != first) firstFitted.Dispose();
                             if (secondFitted != second) secondFitted.Dispose();
                             second.Dispose();
                             firstCanvas.Dispose();
                             secondCanvas.Dispose();
                         }
                         // Example: with 8 pictures, after the third the progress is 100*3/8 =
                         // 37.5, printed as 37.
                         int percent = (int)(100.0 * (i + 1) / count);                         
                         Console.WriteLine("    " + percent + "%    ");
                     }
                 }
             }
             catch (Exception exc)
             {
                 // Any exception while loading or writing stops the slideshow and prints only its
                 // message.
                 Console.WriteLine("Video slideshow generation was failed: " + exc.Message);
             }
             
            // Keeps the console open for five seconds before the program exits.
            Thread.Sleep(5000);
         }

        /// <summary>
        /// Centres source inside destination by copying three bytes per pixel between the Bytes
        /// arrays and then assigning the arrays back. Row strides come from total byte length
        /// divided by height. For a 640x360 source in a 720x480 destination the offsets are
        /// (720-640)/2 = 40 pixels and (480-360)/2 = 60 rows, leaving a border around the picture.
        /// </summary>
        public static void CopyInto(Image<Bgr, byte> source, Image<Bgr, byte> destination) {
            try
            {
                byte[] bytesSource = source.Bytes;
                byte[] bytesDestination = destination.Bytes;
                int destinationLength = bytesDestination.Length;
                int sourceLength = bytesSource.Length;
                int destinationStride = bytesDestination.Length / destination.Height;
                int sourceRowPixels = bytesSource.Length / source.Height / 3;
                int sourceStride = bytesSource.Length / source.Height;
                int shiftX = (destination.Width - sourceRowPixels) / 2;
                int shiftY = (destination.Height - source.Height) / 2;
                for (int i = 0; i < source.Height; i++)
                {
                    for (int j = 0; j < source.Width; j++)
                    {
                        int position = (i + shiftY) * destinationStride + (shiftX + j) * 3;
                        int sourcePosition = i * sourceStride + j * 3;
                        // Pixels whose bytes would fall past the end of either array are skipped
                        // rather than written.
                        if (position + 2 < destinationLength && sourcePosition + 2 < sourceLength)
                        {
                            bytesDestination[position] = bytesSource[sourcePosition];
                            bytesDestination[position + 1] = bytesSource[sourcePosition + 1];
                            bytesDestination[position + 2] = bytesSource[sourcePosition + 2];
                        }
                    }
                }
                source.Bytes = bytesSource;
                destination.Bytes = bytesDestination;
            }
            catch
            {
                // The failure is reported on the console and swallowed, so the caller carries on
                // with whatever the destination holds.
                Console.Write("Error: CopyInto has failed! ");
            }
        }

        /// <summary>
        /// Only a non-null four-character string yields a code; anything else returns 0.
        /// </summary>
        public static int fourcc(string fourcc)
        {
            if (fourcc == null) return 0;
            if (fourcc.Length != 4) return 0;
            return CV_FOURCC(fourcc[0], fourcc[1], fourcc[2], fourcc[3]);
        }

        /// <summary>
        /// Packs the low byte of each character with c1 in the lowest byte, so "ABCD" gives 0x41 +
        /// (0x42&lt;&lt;8) + (0x43&lt;&lt;16) + (0x44&lt;&lt;24) = 0x44434241.
        /// </summary>
        public static int CV_FOURCC(char c1, char c2, char c3, char c4)
        {
            return ((byte)c1) + (((byte)c2) << 8) + (((byte)c3) << 16) + (((byte)c4) << 24);
        }
    }

    /// <summary>
    /// Compares FileInfo objects by file name, ignoring case, for Array.Sort.
    /// </summary>
    class FileSort : System.Collections.IComparer
    {
        public int Compare(Object x, Object y)
        {
            FileInfo file1 = x as FileInfo;
            FileInfo file2 = y as FileInfo;

            return String.Compare(file1.Name, file2.Name, true, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
