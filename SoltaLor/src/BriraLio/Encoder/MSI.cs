using System.Text;

namespace BriraLio.Encoder
{
    /// <summary>
    /// MSI Plessey: digits, each as four bits from the highest; optional mod-10 check.
    /// </summary>
    public static class MSI
    {
        /// <summary>
        /// The elements of the symbol, narrow 0 and wide 1, bars and spaces in turn from a bar.
        /// </summary>
        public static string Encode(string data, bool addCheck, out string check)
        {
            check = addCheck ? Check(data) : "";
            // Start: wide bar, narrow space.
            StringBuilder elements = new StringBuilder("10");
            foreach (char c in data + check)
            {
                int digit = Alphabet.IndexOf(Alphabet.Digits, c, "MSI");
                for (int bit = 8; bit > 0; bit >>= 1)
                {
                    // A 1 is a wide bar and a narrow space, a 0 a narrow bar and a wide space.
                    elements.Append((digit & bit) != 0 ? "10" : "01");
                }
            }
            // Stop: narrow bar, wide space, narrow bar.
            return elements.Append("010").ToString();
        }

        // Mod 10 (Luhn): every other digit from the rightmost one doubled, the digits summed.
        private static string Check(string data)
        {
            int sum = 0;
            for (int i = 0; i < data.Length; i++)
            {
                int value = Alphabet.IndexOf(Alphabet.Digits, data[data.Length - 1 - i], "MSI") * (i % 2 == 0 ? 2 : 1);
                sum += value / 10 + value % 10;
            }
            return ((10 - sum % 10) % 10).ToString();
        }
    }
}
