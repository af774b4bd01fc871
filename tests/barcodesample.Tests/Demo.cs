using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ZXing;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace barcodesample.Tests
{
    /// <summary>
    /// Form1 as Main builds it, shown, with its boxes and buttons reached by their field names.
    /// </summary>
    internal sealed class Demo : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public Demo()
        {
            Form.Show();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public SoltaLor.EaseWinControl Control
        {
            get { return Get<SoltaLor.EaseWinControl>("easeWinControl1"); }
        }

        /// <summary>
        /// Types into the boxes, or picks in the combo boxes, field name and text in turn, then
        /// clicks "Click Here To Create New Barcode".
        /// </summary>
        public void Create(params string[] fieldsAndTexts)
        {
            for (int i = 0; i < fieldsAndTexts.Length; i += 2)
            {
                Get<Control>(fieldsAndTexts[i]).Text = fieldsAndTexts[i + 1];
            }
            Get<Button>("button_Createbarcode").PerformClick();
        }

        public static string Decode(Image image, BarcodeFormat format)
        {
            BarcodeReader reader = new BarcodeReader();
            reader.Options.PossibleFormats = new[] { format };
            reader.Options.TryHarder = true;
            // ZXing's Data Matrix detector looks for the symbol around the image's centre; with
            // no comment the symbol is read as the image's only dark part.
            reader.Options.PureBarcode = true;
            reader.Options.UseCode39ExtendedMode = true;
            Result result = reader.Decode((Bitmap)image);
            return result == null ? null : result.Text;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
