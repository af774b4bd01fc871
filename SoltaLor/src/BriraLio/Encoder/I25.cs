using System.Text;

namespace BriraLio.Encoder
{
    /// <summary>
    /// Interleaved 2 of 5: digits in pairs, the first in the bars and the second in the spaces,
    /// with a leading 0 where the count, check included, is odd; optional mod-10 check.
    /// </summary>
    public static class I25
    {
        /// <summary>
        /// The elements of the symbol, narrow 0 and wide 1, bars and spaces in turn from a bar.
        /// </summary>
        public static string Encode(string data, bool addCheck, out string check)
        {
            check = addCheck ? Code25.Check(data, "Interleaved 2 of 5") : "";
            string digits = data + check;
            if (digits.Length % 2 == 1)
            {
                digits = "0" + digits;
            }
            // Start: narrow bar, space, bar, space.
            StringBuilder elements = new StringBuilder("0000");
            for (int i = 0; i < digits.Length; i += 2)
            {
                string bars = Code25.Patterns[Alphabet.IndexOf(Alphabet.Digits, digits[i], "Interleaved 2 of 5")];
                string spaces = Code25.Patterns[Alphabet.IndexOf(Alphabet.Digits, digits[i + 1], "Interleaved 2 of 5")];
                for (int j = 0; j < 5; j++)
                {
                    elements.Append(bars[j]).Append(spaces[j]);
                }
            }
            // Stop: wide bar, narrow space, narrow bar.
            return elements.Append("100").ToString();
        }
    }
}
