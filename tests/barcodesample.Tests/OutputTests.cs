/*
 * Checks Form1's save, print, print preview and clipboard buttons by decoding the barcode back to
 * 123456789 with ZXing wherever each output lands: a file on disk, a captured preview page, or
 * bytes pasted by xclip. Each test builds a Demo, which shows the form, fills its fields through
 * Create and clicks one button. Where the click opens a modal window, a one-shot WinForms timer
 * started just before it ticks inside that window's message loop, inspects it and closes it, so
 * PerformClick can return. The clipboard test pumps the form's messages itself, because no modal
 * loop runs there.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using ZXing;

namespace barcodesample.Tests
{
    /// <summary>
    /// Save, PrintPreview, Print and Copy to Clipboard on a Code 128 barcode of 123456789.
    /// </summary>
    public class OutputTests
    {
        /// <summary>
        /// Each header is hex, two characters per byte, so header.Length / 2 bytes of the file are
        /// compared. For example, "89504E47" checks the first 4 bytes.
        /// </summary>
        [Theory]
        [InlineData("Png ", "89504E47")]
        [InlineData("Jpeg ", "FFD8FF")]
        [InlineData("Bmp ", "424D")]
        [InlineData("Tiff", "49492A00")]
        [InlineData("", "424D")]
        public void SaveWritesThePictureInThePickedFormat(string format, string header)
        {
            string path = Path.GetTempFileName();
            try
            {
                using (Demo demo = new Demo())
                {
                    demo.Create("comboBox_Symbology", "CODE 128", "textBox_Path", path, "comboBox_Format", format);
                    demo.Get<Button>("button_save").PerformClick();
                }
                Assert.StartsWith(header, BitConverter.ToString(File.ReadAllBytes(path), 0, header.Length / 2).Replace("-", ""));
                // Disposing the image before the finally block releases the file, so File.Delete
                // can remove it.
                using (Image saved = Image.FromFile(path))
                {
                    Assert.Equal("123456789", Demo.Decode(saved, BarcodeFormat.CODE_128));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void SaveToAFolderThatIsNotThereShowsAMessageAndTheDemoGoesOn()
        {
            // The random folder name is never created, so the save has nowhere to write.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "barcode.png");
            using (Demo demo = new Demo())
            {
                demo.Create("comboBox_Symbology", "CODE 128", "textBox_Path", path);
                Form message = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 1000 };
                // The tick can only run while a message loop is handling messages. If no message
                // box opens, PerformClick returns before the tick, message stays null and the
                // NotNull assertion fails.
                timer.Tick += delegate
                {
                    timer.Stop();
                    foreach (Form form in Application.OpenForms)
                    {
                        // Any open form other than the demo's own is taken to be the message box;
                        // if several are open, the last one seen is kept.
                        message = form == demo.Form ? message : form;
                    }
                    message?.Close();
                };
                timer.Start();
                demo.Get<Button>("button_save").PerformClick();
                Assert.NotNull(message);
                Assert.False(File.Exists(path));
            }
        }

        [Fact]
        public void PrintDrawsThePictureAtItsPhysicalSizeAt40And100()
        {
            using (Demo demo = new Demo())
            {
                demo.Create("comboBox_Symbology", "CODE 128");
                PrintDocument document = demo.Get<PrintDocument>("printDocument1");
                // Without a printer, Form1 shows a MessageBox that nobody would close.
                Assert.True(document.PrinterSettings.IsValid, "no printer: run stubs/pdf-printer.sh first");
                // PreviewPrintController renders the pages to images instead of sending them to
                // the printer, so the page can be read back below.
                PreviewPrintController controller = new PreviewPrintController();
                document.PrintController = controller;
                demo.Get<Button>("button_print").PerformClick();
                // The page is drawn in hundredths of an inch: the 240 x 150 control of a 96 DPI
                // screen is 250 x 156 of them.
                using (Bitmap page = (Bitmap)controller.GetPreviewPageInfo()[0].Image)
                {
                    Assert.Equal("123456789", Demo.Decode(page, BarcodeFormat.CODE_128));
                    // The count inside the box must equal the page-wide count, so no dark pixel
                    // lies outside the 251 x 157 area starting at 40, 100.
                    int all = CreateBarcodeTests.DarkPixels(page, new Rectangle(0, 0, page.Width, page.Height));
                    Assert.Equal(all, CreateBarcodeTests.DarkPixels(page, new Rectangle(40, 100, 251, 157)));
                }
            }
        }

        [Fact]
        public void PrintPreviewShowsThePage()
        {
            using (Demo demo = new Demo())
            {
                demo.Create("comboBox_Symbology", "CODE 128");
                PrintPreviewDialog dialog = demo.Get<PrintPreviewDialog>("printPreviewDialog1");
                string decoded = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 1000 };
                timer.Tick += delegate
                {
                    timer.Stop();
                    try
                    {
                        // Mono's preview control keeps the pages it shows in page_infos.
                        FieldInfo pages = typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.Instance | BindingFlags.NonPublic);
                        decoded = Demo.Decode(((PreviewPageInfo[])pages.GetValue(dialog.PrintPreviewControl))[0].Image, BarcodeFormat.CODE_128);
                    }
                    catch (Exception ex)
                    {
                        // The exception text becomes the decoded value, so a failure in the tick
                        // shows up in the assertion message.
                        decoded = ex.ToString();
                    }
                    finally
                    {
                        // Closing the dialog ends its modal loop, which lets PerformClick return
                        // even when reading the page failed.
                        dialog.Close();
                    }
                };
                timer.Start();
                demo.Get<Button>("button_printpreview").PerformClick();
                Assert.Equal("123456789", decoded);
            }
        }

        [Fact]
        public void CopyToClipboardHandsTheBitmapToAnotherProgramThatPastes()
        {
            using (Demo demo = new Demo())
            {
                demo.Create("comboBox_Symbology", "CODE 128");
                demo.Get<Button>("button_copytoclipboard").PerformClick();
                // Mono serialises the Bitmap only when xclip asks for it, while the form's
                // messages are handled; it offers it after a moment of them.
                HandleMessages(null);
                MemoryStream pasted = new MemoryStream();
                using (Process xclip = Process.Start(new ProcessStartInfo("xclip", "-selection clipboard -t BITMAP -o") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    // The copy runs asynchronously because a blocking read would stop the form
                    // from handling messages, and xclip would then get no data to print.
                    Task copying = xclip.StandardOutput.BaseStream.CopyToAsync(pasted);
                    HandleMessages(xclip);
                    // After the wait, whatever bytes arrived within 5 seconds are deserialised as
                    // a serialised Bitmap.
                    copying.Wait(5000);
                }
                pasted.Position = 0;
                using (Image copied = (Image)new BinaryFormatter().Deserialize(pasted))
                {
                    Assert.Equal("123456789", Demo.Decode(copied, BarcodeFormat.CODE_128));
                }
            }
        }

        // Handles the form's messages for a second at least, and on until the process, if any, has exited.
        private static void HandleMessages(Process process)
        {
            // The loop always runs 20 passes of 50 ms, about one second. With a running process it
            // continues until the process exits, up to 200 passes, about 10 seconds.
            for (int i = 0; i < 20 || (process != null && !process.HasExited && i < 200); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }
    }
}
