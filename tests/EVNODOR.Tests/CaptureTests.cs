/*
 * xUnit tests that run the capture toolbar from end to end under X. Each test resets the settings
 * and saves into its own temporary folder. It then passes a button name to Ui.Click inside
 * Ui.WithForm and checks the image files left in the folder and the messages recorded in dialogs.
 * Handlers registered with dialogs.On act on the rectangle and tweet dialogs while they are open.
 * XWindows builds real nested X windows, so the window, frame and control captures have known
 * sizes and colours.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using EVNODOR.Config;
using EVNODOR.Forms;
using EVNODOR.Twitter.Forms;
using Xunit;

namespace EVNODOR.Tests
{
    public class CaptureTests : IDisposable
    {
        private readonly string folder = Ui.TempFolder();

        /// <summary>
        /// xUnit makes a new instance for every test and calls Dispose after it, so each test gets
        /// a fresh folder and fresh settings.
        /// </summary>
        public CaptureTests()
        {
            Ui.FreshSettings();
            CConfigInfo.Instance.SaveType = CSaveType.File;
            CConfigInfo.Instance.SaveImagePath = folder;
        }

        public void Dispose()
        {
            // One test deletes the folder itself, hence the check.
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        private string[] saved()
        {
            return Directory.GetFiles(folder);
        }

        private static Size sizeOf(string path)
        {
            // Disposed at once so the file is not held open when Dispose deletes the folder.
            using (Bitmap bmp = new Bitmap(path))
            {
                return bmp.Size;
            }
        }

        /// <summary>
        /// Under a window manager (openbox, started here) the toolbar is taken down only when its hide
        /// reaches it: where the toolbar stood, the capture shows Xvfb's black root.
        /// </summary>
        [Fact]
        public void FullScreen_SavesPrimaryScreenWithoutTheToolbarAsJpegNamedWithTimestamp_AndToolbarComesBack()
        {
            Rectangle toolbar = Rectangle.Empty;
            using (Process openbox = Ui.StartOpenbox())
            {
                Ui.WithForm((form, dialogs) =>
                {
                    // openbox frames and maps the toolbar before the click.
                    Thread.Sleep(500);
                    Application.DoEvents();
                    // The toolbar's client area in screen coordinates, taken before the click;
                    // these are the pixels that must come out black in the saved image.
                    toolbar = form.RectangleToScreen(form.ClientRectangle);
                    Ui.Click(form, "cFullScreenButton");
                    Assert.True(form.Visible);
                    Assert.Empty(dialogs.Messages);
                });
                openbox.Kill();
                openbox.WaitForExit();
            }
            string file = Assert.Single(saved());
            // "evnodor", then the 14 digits of FILE_FORMAT, then ".jpeg", since this test sets no
            // format.
            Assert.Matches(@"^evnodor\d{14}\.jpeg$", Path.GetFileName(file));
            using (Bitmap bmp = new Bitmap(file))
            {
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, bmp.Size);
                // Samples every fourth pixel in each direction; an R+G+B sum under 48 means each
                // channel averages below 16, which allows for JPEG noise on black. A 200 by 40
                // toolbar gives 50 × 10 = 500 samples.
                for (int x = toolbar.Left; x < toolbar.Right; x += 4)
                {
                    for (int y = toolbar.Top; y < toolbar.Bottom; y += 4)
                    {
                        Color c = bmp.GetPixel(x, y);
                        Assert.True(c.R + c.G + c.B < 48, "toolbar at " + x + "," + y + ": " + c);
                    }
                }
            }
        }

        [Fact]
        public void ActiveScreen_WaitsTheDelay_AndSavesTheMonitorUnderTheCursorInTheChosenFormat()
        {
            CConfigInfo.Instance.SaveImageFormat = ImageFormat.Png;
            CConfigInfo.Instance.DelayTime = 2;
            // Sets the point that Screen.FromPoint uses below to pick the expected monitor.
            Cursor.Position = new Point(500, 500);
            Stopwatch watch = Stopwatch.StartNew();
            Ui.WithForm((form, dialogs) => Ui.Click(form, "cActiveScreenButton"));
            // The delay of 2 s comes before the fixed 1 s wait after hiding.
            Assert.True(watch.ElapsedMilliseconds >= 3000, watch.ElapsedMilliseconds + " ms");
            string file = Assert.Single(saved());
            Assert.Matches(@"^evnodor\d{14}\.png$", Path.GetFileName(file));
            using (Bitmap bmp = new Bitmap(file))
            {
                // Checks the encoded format itself, not only the extension.
                Assert.Equal(ImageFormat.Png.Guid, bmp.RawFormat.Guid);
                Assert.Equal(Screen.FromPoint(new Point(500, 500)).Bounds.Size, bmp.Size);
            }
        }

        [Fact]
        public void Rectangle_SavesTheDraggedArea()
        {
            Ui.WithForm((form, dialogs) =>
            {
                dialogs.On<CRectangleForm>(dialog =>
                {
                    // The release at (140,80) replaces the move to (360,260): the saved 160 by 120
                    // area is LTRB 140,80,300,200, which shows that the corners are sorted and the
                    // release point wins.
                    mouse(dialog, "OnMouseDown", 300, 200);
                    mouse(dialog, "OnMouseMove", 360, 260);
                    mouse(dialog, "OnMouseUp", 140, 80);
                });
                Ui.Click(form, "cRectangleButton");
            });
            Assert.Equal(new Size(160, 120), sizeOf(Assert.Single(saved())));
        }

        [Fact]
        public void Rectangle_CancelledWithEscape_ShowsTheEmptyCaptureError()
        {
            Ui.WithForm((form, dialogs) =>
            {
                // Calls OnKeyDown directly, so Escape reaches the dialog regardless of focus.
                dialogs.On<CRectangleForm>(dialog =>
                    dialog.GetType().GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(dialog, new object[] { new KeyEventArgs(Keys.Escape) }));
                Ui.Click(form, "cRectangleButton");
                // After the cancel there is no image, and the save reports its empty-image message
                // under the "Save File Error" prefix.
                Assert.Contains(dialogs.Messages, m => m.StartsWith("Save File Error") && m.Contains("イメージデータが存在しません。"));
            });
            Assert.Empty(saved());
        }

        private static void mouse(Form dialog, string method, int x, int y)
        {
            // Invokes the protected overrides by reflection at client coordinates, with the left
            // button, one click and no wheel delta.
            dialog.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(dialog, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>
        /// Mono's clipboard keeps a reference to the image, not a copy, and gives no image back in process:
        /// it is looked at while the tweet dialog, which comes before the logic disposes its bitmap, is open.
        /// </summary>
        [Fact]
        public void ClipBoard_HoldsTheCapture()
        {
            CConfigInfo.Instance.SaveType = CSaveType.ClipBoard;
            TwitterTests.SetKeys("secret");
            bool before = true, held = false;
            Size shown = Size.Empty;
            Ui.WithForm((form, dialogs) =>
            {
                Clipboard.Clear();
                // Checked so that a true value in held cannot come from an earlier image.
                before = Clipboard.ContainsImage();
                dialogs.On<CTweetForm>(dialog =>
                {
                    held = Clipboard.ContainsImage();
                    shown = dialog.PictureBoxImage.Size;
                    // Closing a modal dialog leaves its DialogResult as Cancel, so nothing is
                    // posted.
                    dialog.Close();
                });
                Ui.Click(form, "cFullScreenButton");
            });
            Assert.False(before);
            Assert.True(held);
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, shown);
            Assert.Empty(saved());
        }

        [Fact]
        public void File_MissingFolder_ShowsTheErrorAndSavesNothing()
        {
            // With the folder gone, the message must name the missing path exactly, and the folder
            // must not be created again.
            Directory.Delete(folder);
            Ui.WithForm((form, dialogs) =>
            {
                Ui.Click(form, "cFullScreenButton");
                Assert.Equal("Save File Error: 保存処理を中断しました。" + Environment.NewLine + "フォルダパスが存在しません。" + Environment.NewLine + folder,
                    Assert.Single(dialogs.Messages));
            });
            Assert.False(Directory.Exists(folder));
        }

        /// <summary>/proc exists but takes no new file, even from root.</summary>
        [Fact]
        public void File_FolderThatTakesNoFile_ShowsTheErrorAndTheToolbarComesBack()
        {
            CConfigInfo.Instance.SaveImagePath = "/proc";
            Ui.WithForm((form, dialogs) =>
            {
                Ui.Click(form, "cFullScreenButton");
                Assert.StartsWith("Save File Error: 保存処理を中断しました。", Assert.Single(dialogs.Messages));
                // The toolbar shows again even after a failed save.
                Assert.True(form.Visible);
            });
        }

        [Fact]
        public void File_ExistingFile_IsNotOverwritten()
        {
            // Every name the next seconds can give is taken already.
            DateTime now = DateTime.Now;
            // Writes 30 names, one for each second from now, in FILE_FORMAT; the capture must fall
            // within those seconds, and this loop must follow any change to FILE_FORMAT.
            for (int i = 0; i < 30; i++)
            {
                File.WriteAllText(Path.Combine(folder, "evnodor" + now.AddSeconds(i).ToString("yyyyMMddHHmmss") + ".jpeg"), "kept");
            }
            Ui.WithForm((form, dialogs) =>
            {
                Ui.Click(form, "cFullScreenButton");
                Assert.Contains("生成するファイルが既に存在します。", Assert.Single(dialogs.Messages));
            });
            Assert.All(saved(), f => Assert.Equal("kept", File.ReadAllText(f)));
        }

        /// <summary>
        /// Three nested X windows of known places and colours: top (red) holds middle (green) holds leaf
        /// (blue), and the cursor rests on the leaf.
        /// </summary>
        [Theory]
        [InlineData("cWindowButton", 300, 240, 0xFF0000)]
        [InlineData("cFrameButton", 200, 150, 0x00FF00)]
        [InlineData("cControlButton", 100, 60, 0x0000FF)]
        public void WindowFrameControl_CaptureTheWindowUnderTheCursor(string button, int width, int height, int rgb)
        {
            // BMP keeps the colours exact, which the pixel check needs.
            CConfigInfo.Instance.SaveImageFormat = ImageFormat.Bmp;
            using (XWindows windows = new XWindows())
            {
                IntPtr top = windows.Create(windows.Root, 600, 300, 300, 240, 0xFF0000);
                IntPtr middle = windows.Create(top, 20, 30, 200, 150, 0x00FF00);
                windows.Create(middle, 40, 40, 100, 60, 0x0000FF);
                windows.Sync();
                // Absolute point 710,400 lies 50 and 30 into the 100 by 60 leaf, its centre, and
                // so inside all three windows.
                Cursor.Position = new Point(600 + 20 + 40 + 50, 300 + 30 + 40 + 30);
                Ui.WithForm((form, dialogs) => Ui.Click(form, button));
            }
            // The windows are closed before the file is read; the file was written during the
            // click.
            using (Bitmap bmp = new Bitmap(Assert.Single(saved())))
            {
                // Window, frame and control capture the top, middle and leaf window in turn; pixel
                // (5,5) lies before each child's offset of (20,30) or (40,40), so it shows the
                // captured window's own colour.
                Assert.Equal(new Size(width, height), bmp.Size);
                // The mask drops alpha and leaves 0xRRGGBB.
                Assert.Equal(rgb, bmp.GetPixel(5, 5).ToArgb() & 0xFFFFFF);
            }
        }

        /// <summary>Plain X windows made through Xlib, closed with their display connection.</summary>
        private sealed class XWindows : IDisposable
        {
            [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
            [DllImport("libX11")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
            [DllImport("libX11")] private static extern IntPtr XCreateSimpleWindow(IntPtr display, IntPtr parent, int x, int y, uint width, uint height, uint border, UIntPtr borderPixel, UIntPtr background);
            [DllImport("libX11")] private static extern int XMapRaised(IntPtr display, IntPtr window);
            [DllImport("libX11")] private static extern int XSync(IntPtr display, bool discard);
            [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);

            /// <summary>
            /// A NULL name opens the display given by the DISPLAY variable.
            /// </summary>
            private readonly IntPtr display = XOpenDisplay(IntPtr.Zero);

            public IntPtr Root { get { return XDefaultRootWindow(display); } }

            public IntPtr Create(IntPtr parent, int x, int y, uint width, uint height, uint rgb)
            {
                // Uses a border width of 0; the background pixel is the given 0xRRGGBB value,
                // which shows as that colour on a 24-bit TrueColor visual.
                IntPtr window = XCreateSimpleWindow(display, parent, x, y, width, height, 0, UIntPtr.Zero, (UIntPtr)rgb);
                XMapRaised(display, window);
                return window;
            }

            public void Sync()
            {
                // Waits until the X server has processed every request sent so far, without
                // discarding queued events.
                XSync(display, false);
                System.Threading.Thread.Sleep(300);
            }

            public void Dispose()
            {
                // Closing the connection also destroys the windows it created.
                XCloseDisplay(display);
            }
        }
    }
}
