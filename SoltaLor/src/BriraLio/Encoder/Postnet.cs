using System.Text;

namespace BriraLio.Encoder
{
    /// <summary>
    /// Postnet: digits as tall and short bars between two tall frame bars; its check digit always.
    /// </summary>
    public static class Postnet
    {
        // Five bars a digit, 1 for a tall one: two of the five are tall.
        private static readonly string[] Patterns =
        {
            "11000", "00011", "00101", "00110", "01001", "01010", "01100", "10001", "10010", "10100"
        };

        /// <summary>
        /// The bars of the symbol, tall 1 and short 0.
        /// </summary>
        public static string Encode(string data, out string check)
        {
            int sum = 0;
            StringBuilder bars = new StringBuilder("1");
            foreach (char c in data)
            {
                int digit = Alphabet.IndexOf(Alphabet.Digits, c, "Postnet");
                sum += digit;
                bars.Append(Patterns[digit]);
            }
            check = ((10 - sum % 10) % 10).ToString();
            return bars.Append(Patterns[check[0] - '0']).Append('1').ToString();
        }
    }
}
