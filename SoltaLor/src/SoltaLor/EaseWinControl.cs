/*
 * A Windows Forms control that turns its settings into one drawn barcode. Every property setter
 * stores its value and invalidates, so OnPaint redraws at the screen's DPI, while Picture renders
 * the same drawing into a new bitmap at ResolutionDPI; both go through Draw. Draw clears the
 * surface, turns the coordinates for the rotation, writes the top comment and calls DrawSymbol.
 * DrawSymbol encodes with a ZXing writer or a BriraLio encoder, paints modules, bars or Postnet
 * bars, then writes the readable text. An exception from encoding is caught in Draw, and its
 * message is drawn where the symbol would start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BriraLio.Encoder;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix;
using ZXing.OneD;
using ZXing.PDF417;
using ZXing.PDF417.Internal;

namespace SoltaLor
{
    /// <summary>
    /// Draws one barcode with its top comment and human-readable text, and hands it out as an
    /// image. Lengths are in mils (1/1000 inch) and become whole pixels at the resolution drawn.
    /// </summary>
    public class EaseWinControl : Control
    {
        private Symbology symbologyID = Symbology.Code39;
        private string textToEncode = "123456789";
        private string topComment = "";
        /// <summary>
        /// These lengths are in mils. Left at 0 they still give one-pixel elements through
        /// ElementPixels, and zero margins put the drawing at the origin.
        /// </summary>
        private double narrowBarWidth, barHeight, leftMargin, topMargin, textMargin;
        private double topCommentLeftMargin, topCommentTopMargin;
        private double pdfModuleWidth, pdfModuleHeight, pdfAspectRatio;
        private byte dataMatrixModuleSize;
        /// <summary>
        /// This is the wide-to-narrow multiple for the BriraLio encoders' wide elements only; ZXing
        /// symbols and Postnet ignore it.
        /// </summary>
        private int ratio = 3;
        /// <summary>
        /// Only Picture uses this; painting on screen takes the DPI of the Graphics instead.
        /// </summary>
        private int resolutionDPI = 300;
        private bool showText = true, addCheckDigit = true, addCheckDigitToText = true;
        private Rotation rotation = Rotation.Zero_Degree;

        public EaseWinControl()
        {
            BackColor = Color.White;
            ResizeRedraw = true;
            DoubleBuffered = true;
        }

        /// <summary>
        /// Setters store any value unchecked and only ask for a repaint, so text a symbology can't
        /// take fails later, during drawing.
        /// </summary>
        public Symbology SymbologyID { get { return symbologyID; } set { symbologyID = value; Invalidate(); } }
        public string TextToEncode { get { return textToEncode; } set { textToEncode = value; Invalidate(); } }
        public string TopComment { get { return topComment; } set { topComment = value; Invalidate(); } }
        public double NarrowBarWidth { get { return narrowBarWidth; } set { narrowBarWidth = value; Invalidate(); } }
        public int Ratio { get { return ratio; } set { ratio = value; Invalidate(); } }
        public double BarHeight { get { return barHeight; } set { barHeight = value; Invalidate(); } }
        public double LeftMargin { get { return leftMargin; } set { leftMargin = value; Invalidate(); } }
        public double TopMargin { get { return topMargin; } set { topMargin = value; Invalidate(); } }
        public double TextMargin { get { return textMargin; } set { textMargin = value; Invalidate(); } }
        public double TopCommentLeftMargin { get { return topCommentLeftMargin; } set { topCommentLeftMargin = value; Invalidate(); } }
        public double TopCommentTopMargin { get { return topCommentTopMargin; } set { topCommentTopMargin = value; Invalidate(); } }
        public bool ShowText { get { return showText; } set { showText = value; Invalidate(); } }
        public bool AddCheckDigit { get { return addCheckDigit; } set { addCheckDigit = value; Invalidate(); } }
        public bool AddCheckDigitToText { get { return addCheckDigitToText; } set { addCheckDigitToText = value; Invalidate(); } }
        public Rotation Rotation { get { return rotation; } set { rotation = value; Invalidate(); } }
        public double PDFModuleWidth { get { return pdfModuleWidth; } set { pdfModuleWidth = value; Invalidate(); } }
        public double PDFModuleHeight { get { return pdfModuleHeight; } set { pdfModuleHeight = value; Invalidate(); } }
        public double PDFAspectRatio { get { return pdfAspectRatio; } set { pdfAspectRatio = value; Invalidate(); } }
        public byte DataMatrixModuleSize { get { return dataMatrixModuleSize; } set { dataMatrixModuleSize = value; Invalidate(); } }
        public int ResolutionDPI { get { return resolutionDPI; } set { resolutionDPI = value; Invalidate(); } }

        /// <summary>
        /// A new Bitmap of the drawing at ResolutionDPI, with the physical size of the control on
        /// a 96 DPI screen. The caller owns it.
        /// </summary>
        public Image Picture
        {
            get
            {
                // The maths is integer, multiplied first: a 240 x 150 control at 300 DPI gives
                // 72000 / 96 = 750 by 45000 / 96 = 468, with the fraction dropped.
                Bitmap bitmap = new Bitmap(Width * resolutionDPI / 96, Height * resolutionDPI / 96);
                // The bitmap reports ResolutionDPI, and Draw gets the same figure, so mils turn
                // into pixels at that resolution.
                bitmap.SetResolution(resolutionDPI, resolutionDPI);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    Draw(graphics, resolutionDPI, bitmap.Width, bitmap.Height);
                }
                return bitmap;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, e.Graphics.DpiX, Width, Height);
            base.OnPaint(e);
        }

        // Mils to whole pixels at dpi, rounded down.
        private static int Pixels(double mils, float dpi)
        {
            // The cast truncates: 13 mils at 300 DPI are 3.9 pixels and give 3, and anything under
            // 1000 / dpi mils gives 0.
            return (int)(mils * dpi / 1000);
        }

        // A bar, gap or module is never less than one pixel.
        private static int ElementPixels(double mils, float dpi)
        {
            return Math.Max(1, Pixels(mils, dpi));
        }

        private void Draw(Graphics graphics, float dpi, int width, int height)
        {
            graphics.Clear(BackColor);
            // Clearing comes first so the whole surface is filled. Each turn moves the origin to
            // the corner where the drawing's top-left lands, then rotates clockwise. At 90 degrees
            // the drawing's x axis runs down the right edge, so the drawing's width must fit the
            // control's height. Any other value leaves the drawing unturned.
            switch (rotation)
            {
                case Rotation.NINE_Degree:
                    graphics.TranslateTransform(width, 0);
                    graphics.RotateTransform(90);
                    break;
                case Rotation.ONE_Eight_Degree:
                    graphics.TranslateTransform(width, height);
                    graphics.RotateTransform(180);
                    break;
                case Rotation.TWO_SEVEN_Degree:
                    graphics.TranslateTransform(0, height);
                    graphics.RotateTransform(270);
                    break;
            }
            // A font in points is drawn at 96 DPI on some hosts whatever the bitmap's resolution,
            // so the text is sized in pixels to keep its point size.
            using (Font font = new Font(Font.FontFamily, Font.SizeInPoints * dpi / 72, Font.Style, GraphicsUnit.Pixel))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                // The top comment is drawn apart from the symbol, so it still appears when
                // encoding fails.
                graphics.DrawString(topComment, font, brush, Pixels(topCommentLeftMargin, dpi), Pixels(topCommentTopMargin, dpi));
                int x = Pixels(leftMargin, dpi), y = Pixels(topMargin, dpi);
                // This catches ArgumentExceptions from the digit checks and the BriraLio
                // alphabets, as well as whatever ZXing's writers throw. The message is written at
                // the symbol's own margins in place of the bars.
                try
                {
                    DrawSymbol(graphics, font, brush, dpi, x, y);
                }
                catch (Exception ex)
                {
                    graphics.DrawString(ex.Message, font, brush, x, y);
                }
            }
        }

        private void DrawSymbol(Graphics graphics, Font font, Brush brush, float dpi, int x, int y)
        {
            // Null counts as empty, and empty is refused before any encoder sees it.
            string data = textToEncode ?? "";
            if (data.Length == 0)
            {
                throw new ArgumentException("There is no text to encode");
            }
            // shown is the readable text under the bars, and check is the digit or character
            // appended to it. Most cases leave shown as the typed data.
            string shown = data, check = "";
            // ZXing's modules, each one narrow bar wide, or the project's own encoders' elements,
            // narrow 0 and wide 1, bars and spaces in turn from a bar.
            bool[] modules = null;
            string elements = null;
            switch (symbologyID)
            {
                case Symbology.PDF417:
                    // ZXing weighs a column of 17 modules 0.357 units wide against a row 2 units high
                    // when it picks the column count for the width:height it is given.
                    Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>
                    {
                        { EncodeHintType.MARGIN, 0 },
                        { EncodeHintType.PDF417_ASPECT_RATIO, PDF417AspectRatio.A1 },
                        { EncodeHintType.PDF417_IMAGE_ASPECT_RATIO, (float)(pdfModuleHeight * 0.357 / (2 * pdfModuleWidth * pdfAspectRatio)) }
                    };
                    // With margin 0 the matrix has no quiet zone, and each cell is drawn as one
                    // module PDFModuleWidth by PDFModuleHeight. For modules 10 by 30 mils and
                    // PDFAspectRatio 1, the ratio above is 30 x 0.357 / (2 x 10 x 1) = 0.5355.
                    DrawMatrix(graphics, brush, new PDF417Writer().encode(data, BarcodeFormat.PDF_417, 0, 0, hints), x, y,
                        ElementPixels(pdfModuleWidth, dpi), ElementPixels(pdfModuleHeight, dpi));
                    return;
                case Symbology.DataMatix:
                    int module = ElementPixels(dataMatrixModuleSize, dpi);
                    DrawMatrix(graphics, brush, new DataMatrixWriter().encode(data, BarcodeFormat.DATA_MATRIX, 0, 0), x, y, module, module);
                    return;
                case Symbology.Code93:
                    modules = new Code93Writer().encode(data);
                    break;
                case Symbology.Code128:
                    modules = new Code128Writer().encode(data);
                    break;
                case Symbology.UCC128:
                    // FNC1 first; the parentheses around application identifiers stay out of the bars.
                    modules = new Code128Writer().encode("\u00f1" + data.Replace("(", "").Replace(")", ""));
                    break;
                case Symbology.UPCA:
                    // Eleven digits plus their check, led by a 0, make the thirteen EAN-13 digits
                    // whose bars form the UPC-A symbol; 03600029145 gets check 2.
                    check = CheckDigit(Digits(data, 11, "UPC-A"));
                    modules = new EAN13Writer().encode("0" + data + check);
                    break;
                case Symbology.EAN13:
                    check = CheckDigit(Digits(data, 12, "EAN-13"));
                    modules = new EAN13Writer().encode(data + check);
                    break;
                case Symbology.EAN8:
                    check = CheckDigit(Digits(data, 7, "EAN-8"));
                    modules = new EAN8Writer().encode(data + check);
                    break;
                case Symbology.UPCE:
                    shown = "0" + Digits(data, 6, "UPC-E");
                    // UPC-E is expanded to UPC-A with a 0 in the check place, and its first 11
                    // digits give the check: 123456 becomes shown 0123456 with check 5.
                    check = CheckDigit(UPCEReader.convertUPCEtoUPCA(shown + "0").Substring(0, 11));
                    modules = new UPCEWriter().encode(shown + check);
                    break;
                case Symbology.BookLand:
                    // An ISBN's own check digit, the tenth, is dropped.
                    shown = "978" + Digits(data.Length == 10 ? data.Substring(0, 9) : data, 9, "BookLand");
                    // Nine digits are taken as they are, and other lengths are refused by Digits.
                    // shown keeps the 978, so 0306406152 gives 978030640615 and check 7.
                    check = CheckDigit(shown);
                    modules = new EAN13Writer().encode(shown + check);
                    break;
                case Symbology.Code39:
                    // The BriraLio encoders receive AddCheckDigit and report their check through
                    // check; Postnet always adds its own.
                    elements = Code39.Encode(data, addCheckDigit, out check);
                    break;
                case Symbology.Code39ASCII:
                    elements = Code39ASCII.Encode(data, addCheckDigit, out check);
                    break;
                case Symbology.Code25:
                    elements = Code25.Encode(data, addCheckDigit, out check);
                    break;
                case Symbology.I25:
                    elements = I25.Encode(data, addCheckDigit, out check);
                    break;
                case Symbology.Code11:
                    elements = Code11.Encode(data, addCheckDigit, out check);
                    break;
                case Symbology.Codabar:
                    elements = Codabar.Encode(data, addCheckDigit, out check);
                    break;
                case Symbology.MSI:
                    elements = MSI.Encode(data, addCheckDigit, out check);
                    break;
                case Symbology.Postnet:
                    elements = Postnet.Encode(data, out check);
                    break;
            }
            // right starts at x and ends just past the last element or module, so the text can be
            // centred under the symbol.
            int narrow = ElementPixels(narrowBarWidth, dpi), bars = ElementPixels(barHeight, dpi), right = x;
            if (modules != null)
            {
                // Each ZXing module is one narrow width wide, whether dark or light.
                foreach (bool dark in modules)
                {
                    if (dark)
                    {
                        graphics.FillRectangle(brush, right, y, narrow, bars);
                    }
                    right += narrow;
                }
            }
            else if (symbologyID == Symbology.Postnet)
            {
                // Tall bars BarHeight high and short ones two fifths of it, on one base line.
                int shortBars = ElementPixels(barHeight * 2 / 5, dpi);
                // Each bar is followed by a narrow gap, which is why the step is two narrow
                // widths; the last gap is taken back after the loop. Short bars start lower by the
                // height difference, so every bottom meets at y + bars. At 300 DPI, 125 mils give
                // bars 37 pixels high and short bars of 15.
                foreach (char tall in elements)
                {
                    int height = tall == '1' ? bars : shortBars;
                    graphics.FillRectangle(brush, right, y + bars - height, narrow, height);
                    right += 2 * narrow;
                }
                right -= narrow;
            }
            else
            {
                // Math.Max keeps wide elements visible when Ratio is 0 or less; a narrow of 3
                // pixels at Ratio 3 gives 9.
                int wide = Math.Max(1, narrow * ratio);
                for (int i = 0; i < elements.Length; i++)
                {
                    int width = elements[i] == '1' ? wide : narrow;
                    // Elements alternate from a bar, so even places are filled, and odd ones, the
                    // spaces, only move right on.
                    if (i % 2 == 0)
                    {
                        graphics.FillRectangle(brush, right, y, width, bars);
                    }
                    right += width;
                }
            }
            if (showText)
            {
                // The check is put at the end of the text even where the symbol carries it
                // elsewhere; Codabar, for example, places it before the stop character.
                string text = shown + (addCheckDigitToText ? check : "");
                SizeF size = graphics.MeasureString(text, font);
                // The text is centred on the span from x to right, so text wider than the symbol
                // starts left of x. It sits TextMargin below the bottom of the bars.
                graphics.DrawString(text, font, brush, x + (right - x - size.Width) / 2, y + bars + Pixels(textMargin, dpi));
            }
        }

        /// <summary>
        /// Characters are checked before the count, so 40063813339A reports its A rather than its
        /// length; valid data comes back unchanged.
        /// </summary>
        private static string Digits(string data, int count, string symbology)
        {
            foreach (char c in data)
            {
                if (c < '0' || c > '9')
                {
                    throw new ArgumentException(symbology + " takes digits only, not '" + c + "'");
                }
            }
            if (data.Length != count)
            {
                throw new ArgumentException(symbology + " takes " + count + " digits, not " + data.Length);
            }
            return data;
        }

        // The UPC and EAN check digit of the digits given.
        private static string CheckDigit(string digits)
        {
            // The ZXing call returns the digits with their check appended, and Substring keeps
            // just the check: 9638507 gives 96385074 and so 4.
            return OneDimensionalCodeWriter.CalculateChecksumDigitModulo10(digits).Substring(digits.Length);
        }

        private static void DrawMatrix(Graphics graphics, Brush brush, BitMatrix matrix, int x, int y, int moduleWidth, int moduleHeight)
        {
            for (int row = 0; row < matrix.Height; row++)
            {
                for (int column = 0; column < matrix.Width; column++)
                {
                    // BitMatrix is indexed by column, then row; each set cell becomes a
                    // moduleWidth by moduleHeight rectangle.
                    if (matrix[column, row])
                    {
                        graphics.FillRectangle(brush, x + column * moduleWidth, y + row * moduleHeight, moduleWidth, moduleHeight);
                    }
                }
            }
        }
    }
}
