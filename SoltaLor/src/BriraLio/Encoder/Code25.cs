using System.Text;

namespace BriraLio.Encoder
{
    /// <summary>
    /// Industrial 2 of 5: digits in the bars alone, every space narrow; optional mod-10 check.
    /// </summary>
    public static class Code25
    {
        // Five elements a digit, 1 for a wide one: two of the five are wide.
        internal static readonly string[] Patterns =
        {
            "00110", "10001", "01001", "11000", "00101", "10100", "01100", "00011", "10010", "01010"
        };

        /// <summary>
        /// The elements of the symbol, narrow 0 and wide 1, bars and spaces in turn from a bar.
        /// </summary>
        public static string Encode(string data, bool addCheck, out string check)
        {
            check = addCheck ? Check(data, "Industrial 2 of 5") : "";
            // Start: wide, wide and narrow bar.
            StringBuilder elements = new StringBuilder("10100");
            foreach (char c in data + check)
            {
                foreach (char bar in Patterns[Alphabet.IndexOf(Alphabet.Digits, c, "Industrial 2 of 5")])
                {
                    elements.Append('0').Append(bar);
                }
            }
            // Stop: wide, narrow and wide bar.
            return elements.Append("01001").ToString();
        }

        /// <summary>
        /// Mod 10: the digits weighted 3 and 1 in turn from the rightmost one.
        /// </summary>
        internal static string Check(string data, string symbology)
        {
            int sum = 0;
            for (int i = 0; i < data.Length; i++)
            {
                sum += Alphabet.IndexOf(Alphabet.Digits, data[data.Length - 1 - i], symbology) * (i % 2 == 0 ? 3 : 1);
            }
            return ((10 - sum % 10) % 10).ToString();
        }
    }
}
