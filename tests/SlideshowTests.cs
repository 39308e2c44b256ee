/*
 * Runs the slideshow generator (OpenCVTest) from the outside and tests its parts from the inside.
 * The end-to-end tests draw JPEG pictures into a fresh temporary folder and run the built
 * OpenCVTest.exe under mono. They then read the video back with ffprobe and ffmpeg as raw bgr24
 * bytes and check pixel colours frame by frame. The other tests load the same assembly by
 * reflection and call its static fourcc, CV_FOURCC and CopyInto methods and its FileSort comparer
 * directly. The generator must be built first, and mono, ffmpeg and ffprobe must be on the path.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using Emgu.CV;
using Emgu.CV.Structure;
using Xunit;

namespace Tests
{
    // The slideshow generator (OpenCVTest) as a user runs it, then the rules it rests on.
    public class SlideshowTests
    {
        static readonly string Root = FindRoot();
        static readonly string Exe = Path.Combine(Root, "OpenCVTest", "bin", "Debug", "net48", "OpenCVTest.exe");
        /// <summary>
        /// Static initializers run on the first use of the class, so a missing build output makes
        /// every test fail with a type-initializer error.
        /// </summary>
        static readonly Type ProgramType = Assembly.LoadFrom(Exe).GetType("OpenCVTest.Program");

        static string FindRoot()
        {
            // Walks up one parent at a time to the first folder holding OpenCVTest; TrimEnd drops
            // the trailing separator so GetDirectoryName gives the parent rather than the same
            // folder.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "OpenCVTest"))) dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            return dir;
        }

        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "slideshow-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static byte[] Run(string program, string arguments, out string text)
        {
            var p = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            var bytes = new MemoryStream();
            // Standard output is read to its end before WaitForExit, since waiting first could
            // hang once a full video fills the pipe buffer.
            p.StandardOutput.BaseStream.CopyTo(bytes);
            p.WaitForExit();
            // The same bytes serve as text for the generator's messages and as raw frames for the
            // decoded video.
            text = System.Text.Encoding.UTF8.GetString(bytes.ToArray());
            return bytes.ToArray();
        }

        static string Generator(params string[] args)
        {
            string text;
            Run("mono", "\"" + Exe + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")), out text);
            return text;
        }

        // Top half `top`, bottom half `bottom` (R, G, B), saved as JPEG.
        static void Jpeg(string file, int width, int height, Color top, Color bottom)
        {
            using (var bmp = new Bitmap(width, height))
            {
                // Rows below height / 2 get top: for height 9, rows 0..3 are top and 4..8 bottom.
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                        bmp.SetPixel(x, y, y < height / 2 ? top : bottom);
                bmp.Save(file, ImageFormat.Jpeg);
            }
        }

        static void AssertPixel(byte[] video, int frame, int x, int y, Color c)
        {
            // Frames are fixed at 64x48 bgr24, 9216 bytes each; frame 4 at (22,19) is 4*9216 +
            // (19*64+22)*3 = 40578. Each channel may be off by up to 11 for JPEG and codec
            // rounding.
            int i = frame * 64 * 48 * 3 + (y * 64 + x) * 3;
            Assert.True(Math.Abs(video[i] - c.B) < 12 && Math.Abs(video[i + 1] - c.G) < 12 && Math.Abs(video[i + 2] - c.R) < 12,
                $"frame {frame} ({x},{y}): {video[i + 2]},{video[i + 1]},{video[i]} is not {c.R},{c.G},{c.B}");
        }

        [Fact]
        public void GeneratorWritesCentredPicturesAndFades()
        {
            Color red = Color.FromArgb(200, 40, 40), blue = Color.FromArgb(40, 40, 200), green = Color.FromArgb(40, 180, 40),
                black = Color.Black, mix = Color.FromArgb(120, 110, 40);
            string dir = TempDir(), video = Path.Combine(dir, "out.avi");
            Jpeg(Path.Combine(dir, "1.jpg"), 128, 64, red, blue);    // larger: shrunk to 64x32, rows 8..39
            Jpeg(Path.Combine(dir, "2.jpg"), 20, 10, green, green);  // smaller: kept, at 22..41 x 19..28
            Jpeg(Path.Combine(dir, "3.jpg"), 23, 9, blue, blue);     // odd width: at 20..42 x 19..27

            // Frames 0, 4 and 8 show pictures 1, 2 and 3, so each picture takes 4 frames and 3
            // pictures make the 12 checked below.
            string text = Generator(dir, video, "raw", "64", "48", "4", "2");
            Assert.Contains("Files found: 3", text);
            Assert.Contains("100%", text);
            string size;
            Run("ffprobe", "-v error -count_frames -show_entries stream=width,height,nb_read_frames -of csv=p=0 \"" + video + "\"", out size);
            // -count_frames makes ffprobe decode the stream, so nb_read_frames is the real count;
            // the CSV line reads width,height,frames.
            Assert.Equal("64,48,12", size.Trim());
            string ignored;
            byte[] frames = Run("ffmpeg", "-v error -i \"" + video + "\" -f rawvideo -pix_fmt bgr24 -", out ignored);
            Assert.Equal(12 * 64 * 48 * 3, frames.Length);

            // Picture 1 is centred at (48 - 32) / 2 = 8, so rows 8..23 are red, 24..39 blue, and
            // row 4 stays black.
            AssertPixel(frames, 0, 32, 12, red);
            AssertPixel(frames, 0, 32, 36, blue);
            AssertPixel(frames, 0, 32, 4, black);
            AssertPixel(frames, 4, 22, 19, green);
            AssertPixel(frames, 4, 41, 28, green);
            AssertPixel(frames, 4, 21, 24, black);
            // (64 - 23) / 2 rounds down to 20, so the odd column lands on the right, at 42.
            AssertPixel(frames, 8, 21, 20, blue);
            AssertPixel(frames, 8, 42, 27, blue);
            AssertPixel(frames, 8, 19, 24, black);
            // Frame 2 is picture 1's first fade frame: half of it, half of picture 2 (alpha 1/2).
            AssertPixel(frames, 2, 32, 24, Color.FromArgb((40 + 40) / 2, (40 + 180) / 2, (200 + 40) / 2));
            // Picture 2 has no pixels on row 12, so red mixes half with black: (100, 20, 20).
            AssertPixel(frames, 2, 32, 12, Color.FromArgb(100, 20, 20));
            // The last picture fades into black.
            AssertPixel(frames, 11, 30, 24, black);
            Directory.Delete(dir, true);
        }

        // The generator turns MPEG-2 frames over for the writer, which stores them bottom-up;
        // a five-character "mpeg2" is no codec and gets uncompressed frames, not turned over.
        [Theory]
        [InlineData("mpg2")]
        [InlineData("mpeg2")]
        public void GeneratorKeepsPicturesUpright(string codec)
        {
            Color red = Color.FromArgb(200, 40, 40), blue = Color.FromArgb(40, 40, 200);
            string dir = TempDir(), video = Path.Combine(dir, "out.avi");
            Jpeg(Path.Combine(dir, "1.jpg"), 64, 48, red, blue);
            // For mpg2 the generator's flip and the writer's vflip filter cancel out; mpeg2 gives
            // code 0, raw frames and no flip. Either way red must stay on top.
            Generator(dir, video, codec, "64", "48", "2", "1");
            string ignored;
            byte[] frames = Run("ffmpeg", "-v error -i \"" + video + "\" -f rawvideo -pix_fmt bgr24 -", out ignored);
            AssertPixel(frames, 0, 32, 8, red);
            AssertPixel(frames, 0, 32, 40, blue);
            Directory.Delete(dir, true);
        }

        [Theory]
        [InlineData("few", "Invalid arguments")]
        [InlineData("size", "Error while parsing arguments")]
        [InlineData("missing", "Non existent input directory")]
        [InlineData("empty", "Input directory: ")]
        public void ArgumentErrorsWriteNoVideo(string kind, string message)
        {
            string dir = TempDir(), video = Path.Combine(dir, "out.avi");
            string input = kind == "missing" ? Path.Combine(dir, "none") : dir;
            // few gives three arguments, size gives "wide" as the width, missing names a folder
            // never made, and empty uses the new, still empty folder.
            string text = kind == "few" ? Generator(dir, video, "raw")
                : Generator(input, video, "raw", kind == "size" ? "wide" : "64", "48", "4", "2");
            Assert.Contains(message, text);
            Assert.DoesNotContain("Files found", text);
            Assert.False(File.Exists(video));
            Directory.Delete(dir, true);
        }

        [Theory]
        [InlineData("MJPG", 0x47504A4D)]
        [InlineData("mpg2", 0x3267706D)]
        [InlineData("DIVX", 0x58564944)]
        [InlineData("raw", 0)]
        [InlineData("mpeg2", 0)]
        [InlineData(null, 0)]
        public void FourccPutsTheFirstCharacterInTheLowestByte(string code, int expected)
        {
            // 'M' is 0x4D, the lowest byte of 0x47504A4D, followed upward by J, P and G, the order
            // the writer stub unpacks. Null and codes that are not four characters give 0.
            Assert.Equal(expected, ProgramType.GetMethod("fourcc").Invoke(null, new object[] { code }));
            if (code != null && code.Length == 4)
                Assert.Equal(expected, ProgramType.GetMethod("CV_FOURCC").Invoke(null, new object[] { code[0], code[1], code[2], code[3] }));
        }

        [Fact]
        public void CopyIntoCentresASourceWithPaddedRows()
        {
            var source = new Image<Bgr, byte>(5, 3);        // 15 bytes a row, padded to 16
            var destination = new Image<Bgr, byte>(11, 6); // 33 bytes a row, padded to 36
            byte[] bytes = source.Bytes;
            Assert.Equal(16 * 3, bytes.Length);
            for (int y = 0; y < 3; y++)
                for (int x = 0; x < 15; x++)
                    bytes[y * 16 + x] = (byte)(1 + y * 15 + x);
            source.Bytes = bytes;

            // A null target, since CopyInto is static.
            ProgramType.GetMethod("CopyInto").Invoke(null, new object[] { source, destination });

            // 16 / 3 = 5 pixels a row from Bytes.Length: shifted by ((11 - 5) / 2, (6 - 3) / 2) = (3, 1) pixels;
            // both buffers are walked with their padded row lengths.
            byte[] result = destination.Bytes;
            for (int y = 0; y < 6; y++)
                for (int x = 0; x < 33; x++)
                {
                    // The inside spans rows 1..3 and bytes 9..23 (3 pixels of 3 bytes), so
                    // result[1*36+9] must be 1, the source's first byte; padding bytes 33..35 are
                    // not checked.
                    bool inside = y >= 1 && y < 4 && x >= 9 && x < 24;
                    Assert.Equal(inside ? 1 + (y - 1) * 15 + (x - 9) : 0, result[y * 36 + x]);
                }
        }

        [Fact]
        public void FileSortOrdersNamesIgnoringCase()
        {
            // The comparer is used through the non-generic IComparer on FileInfo objects, whose
            // files need not exist.
            var sort = (System.Collections.IComparer)Activator.CreateInstance(ProgramType.Assembly.GetType("OpenCVTest.FileSort"));
            FileInfo[] files = Array.ConvertAll(new[] { "c.jpg", "B.jpg", "a10.jpg", "A2.jpg", "b1.jpg" }, n => new FileInfo(n));
            Array.Sort(files, sort);
            // Names compare character by character, not by number: a10 precedes A2 since 1 < 2,
            // and B.jpg precedes b1.jpg since '.' sorts below '1'.
            Assert.Equal(new[] { "a10.jpg", "A2.jpg", "B.jpg", "b1.jpg", "c.jpg" }, Array.ConvertAll(files, f => f.Name));
            // Names differing only in case compare equal, so Array.Sort, which is not stable, may
            // leave them in either order.
            Assert.Equal(0, sort.Compare(new FileInfo("B.jpg"), new FileInfo("b.jpg")));
        }
    }
}
