/*
 * xUnit tests that set up the demo form through Demo.Create, passing control names with the values
 * to put in them, then judge the control's Picture. They decode it with ZXing, count dark pixels
 * in set areas, measure bar widths along a row, or compare it pixel by pixel with a turned copy.
 * The pixel figures rest on the sizes worked out in the test comments: modules of 3 pixels and
 * margins of 60 at 300 DPI.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;
using ZXing;

namespace barcodesample.Tests
{
    public class CreateBarcodeTests
    {
        /// <summary>
        /// decoded is what ZXing reads back, check included. CODE 39 sums to 113, and 113 mod 43 =
        /// 27 is R. 1234567 gets 0 from weights 3 and 1 (sum 60), which makes eight digits and
        /// needs no padding. Codabar's 40156, with start and stop A, sums to 48 and gets check 0.
        /// </summary>
        [Theory]
        [InlineData("Code 39", "CODE 39", BarcodeFormat.CODE_39, "CODE 39R")]
        [InlineData("Code 39 FULL ASCII", "Ascii", BarcodeFormat.CODE_39, "AsciiZ")]
        [InlineData("INTERLEAVED 2 OF 5", "1234567", BarcodeFormat.ITF, "12345670")]
        [InlineData("CODABAR", "40156", BarcodeFormat.CODABAR, "401560")]
        [InlineData("Code 93", "CODE-93 $/+%", BarcodeFormat.CODE_93, "CODE-93 $/+%")]
        [InlineData("CODE 128", "Code 128!", BarcodeFormat.CODE_128, "Code 128!")]
        [InlineData("UCC/EAN 128", "(01)12345678901231", BarcodeFormat.CODE_128, "0112345678901231")]
        [InlineData("UPC-A", "03600029145", BarcodeFormat.UPC_A, "036000291452")]
        [InlineData("EAN 13", "400638133393", BarcodeFormat.EAN_13, "4006381333931")]
        [InlineData("EAN 8", "9638507", BarcodeFormat.EAN_8, "96385074")]
        [InlineData("UPC-E", "123456", BarcodeFormat.UPC_E, "01234565")]
        [InlineData("BOOKLAND", "0306406152", BarcodeFormat.EAN_13, "9780306406157")]
        [InlineData("PDF417", "PDF417 text", BarcodeFormat.PDF_417, "PDF417 text")]
        [InlineData("DataMatrix", "Data Matrix text", BarcodeFormat.DATA_MATRIX, "Data Matrix text")]
        public void CreateDrawsTheTypedDataInPicture(string symbology, string text, BarcodeFormat format, string decoded)
        {
            using (Demo demo = new Demo())
            {
                // The top comment is emptied so nothing but the symbol and its text is drawn.
                demo.Create("comboBox_Symbology", symbology, "textBox_Text", text, "textBox_Topcomment", "");
                using (Image picture = demo.Control.Picture)
                {
                    Assert.Equal(decoded, Demo.Decode(picture, format));
                }
            }
        }

        [Fact]
        public void Industrial2Of5IsNotTakenForInterleaved()
        {
            using (Demo demo = new Demo())
            {
                // ZXing reads no Industrial 2 of 5, so the item is checked by what it picks.
                demo.Create("comboBox_Symbology", "INDUSTRIAL 2 OF 5");
                Assert.Equal(SoltaLor.Symbology.Code25, demo.Control.SymbologyID);
            }
        }

        [Theory]
        [InlineData("EAN 13", "40063813339A", BarcodeFormat.EAN_13)]
        [InlineData("Code 39", "", BarcodeFormat.CODE_39)]
        public void TextTheSymbologyCannotTakeShowsAMessageInsteadOfTheSymbol(string symbology, string text, BarcodeFormat format)
        {
            using (Demo demo = new Demo())
            {
                demo.Create("comboBox_Symbology", symbology, "textBox_Text", text);
                using (Bitmap picture = (Bitmap)demo.Control.Picture)
                {
                    // Decode returning null shows that no readable symbol was drawn.
                    Assert.Null(Demo.Decode(picture, format));
                    // The comment at its margins (0, 0), the message at the symbol's (60, 60) at 300 DPI.
                    Assert.True(DarkPixels(picture, new Rectangle(0, 0, 300, 50)) > 100);
                    // The message should land 60 pixels in, from margins of 200 mils at 300 DPI.
                    // The next check finds nothing dark below y 120, so no bars were drawn.
                    Assert.True(DarkPixels(picture, new Rectangle(60, 60, 600, 50)) > 100);
                    Assert.Equal(0, DarkPixels(picture, new Rectangle(0, 120, picture.Width, picture.Height - 120)));
                }
            }
        }

        [Fact]
        public void LengthsInMilsBecomeWholePixelsAtResolutionDPI()
        {
            using (Demo demo = new Demo())
            {
                // 13 mils at 300 DPI are 3.9 pixels: a module is 3; margins of 200 mils are 60,
                // bars of 1000 mils 300 high; the picture is the 240 x 150 control at 300 / 96.
                demo.Create("comboBox_Symbology", "CODE 128", "comboBox_Showtext", "False", "textBox_Topcomment", "");
                using (Bitmap picture = (Bitmap)demo.Control.Picture)
                {
                    // 750 x 468 is 240 x 150 scaled by 300 / 96, with the fraction of 468.75
                    // dropped.
                    Assert.Equal(new Size(750, 468), picture.Size);
                    Assert.Equal(300f, picture.HorizontalResolution);
                    // Only the first bar lies in the 66-pixel strip. Code 128's start character
                    // opens with a bar two modules wide, 2 x 3 = 6 pixels, set at (60, 60) and 300
                    // pixels tall.
                    Assert.Equal(new Rectangle(60, 60, 6, 300), DarkBounds(picture, new Rectangle(0, 0, 66, picture.Height)));
                }
            }
        }

        [Theory]
        [InlineData("2", 6)]
        [InlineData("3", 9)]
        public void RatioWidensTheWideElements(string ratio, int wide)
        {
            using (Demo demo = new Demo())
            {
                demo.Create("comboBox_Symbology", "Code 39", "textBox_Ratio", ratio);
                using (Bitmap picture = (Bitmap)demo.Control.Picture)
                {
                    // The widths of the bars and spaces across the bars' middle, between the margins.
                    List<int> widths = new List<int> { 1 };
                    // widths starts at 1 for the pixel at x = 60, the first bar's left edge; each
                    // later pixel either lengthens the current run or starts a new one.
                    for (int x = 61; x < picture.Width - 60; x++)
                    {
                        if (picture.GetPixel(x, 200) == picture.GetPixel(x - 1, 200))
                        {
                            widths[widths.Count - 1]++;
                        }
                        else
                        {
                            widths.Add(1);
                        }
                    }
                    // The last run carries on into the right margin and is cut off where the loop
                    // stops, so it is dropped.
                    widths.RemoveAt(widths.Count - 1);
                    // Only two widths should remain, narrow 3 and wide 3 x Ratio: 6 at Ratio 2 and
                    // 9 at Ratio 3.
                    Assert.Equal(new[] { 3, wide }, widths.Distinct().OrderBy(w => w));
                }
            }
        }

        [Theory]
        [InlineData("90_Degree", RotateFlipType.Rotate270FlipNone)]
        [InlineData("180_Degree", RotateFlipType.Rotate180FlipNone)]
        [InlineData("270_Degree", RotateFlipType.Rotate90FlipNone)]
        public void RotationTurnsTheWholeDrawingClockwise(string rotation, RotateFlipType back)
        {
            using (Demo demo = new Demo())
            {
                // For 90 and 270 degrees the control's width and height are swapped, so the turned
                // picture matches the upright one in size once rotated back.
                bool sideways = rotation != "180_Degree";
                demo.Create("comboBox_Symbology", "CODE 128", "comboBox_Showtext", "False", "textBox_Topcomment", "");
                using (Bitmap upright = (Bitmap)demo.Control.Picture)
                {
                    demo.Create("comboBox_Rotation", rotation, "textBox_Width", sideways ? "150" : "240", "textBox_Height", sideways ? "240" : "150");
                    using (Bitmap turned = (Bitmap)demo.Control.Picture)
                    {
                        // back undoes the clockwise turn: 90 degrees is undone by a 270 turn, and
                        // 270 by a 90 turn.
                        turned.RotateFlip(back);
                        Assert.Equal(upright.Size, turned.Size);
                        for (int x = 0; x < upright.Width; x++)
                        {
                            for (int y = 0; y < upright.Height; y++)
                            {
                                Assert.Equal(upright.GetPixel(x, y), turned.GetPixel(x, y));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts pixels with brightness under 0.5 in area, excluding the right and bottom edges.
        /// </summary>
        internal static int DarkPixels(Bitmap bitmap, Rectangle area)
        {
            int count = 0;
            for (int x = area.Left; x < area.Right; x++)
            {
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    count += bitmap.GetPixel(x, y).GetBrightness() < 0.5 ? 1 : 0;
                }
            }
            return count;
        }

        /// <summary>
        /// Returns the smallest rectangle holding every dark pixel of area, or Rectangle.Empty if
        /// there are none.
        /// </summary>
        private static Rectangle DarkBounds(Bitmap bitmap, Rectangle area)
        {
            Rectangle bounds = Rectangle.Empty;
            for (int x = area.Left; x < area.Right; x++)
            {
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    if (bitmap.GetPixel(x, y).GetBrightness() < 0.5)
                    {
                        bounds = bounds.IsEmpty ? new Rectangle(x, y, 1, 1) : Rectangle.Union(bounds, new Rectangle(x, y, 1, 1));
                    }
                }
            }
            return bounds;
        }
    }
}
