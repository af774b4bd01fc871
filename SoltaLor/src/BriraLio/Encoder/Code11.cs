using System.Text;

namespace BriraLio.Encoder
{
    /// <summary>
    /// Code 11: digits and -; optional C check, and the K check too where the data has 10 or
    /// more characters.
    /// </summary>
    public static class Code11
    {
        private const string Characters = "0123456789-";

        // Five elements a character, bar first, 1 for a wide one; the last is start and stop.
        private static readonly string[] Patterns =
        {
            "00001", "10001", "01001", "11000", "00101", "10100", "01100", "00011", "10010", "10000", "00100", "00110"
        };

        /// <summary>
        /// The elements of the symbol, narrow 0 and wide 1, bars and spaces in turn from a bar.
        /// </summary>
        public static string Encode(string data, bool addCheck, out string check)
        {
            check = "";
            if (addCheck)
            {
                check = Check(data, 10);
                if (data.Length >= 10)
                {
                    check += Check(data + check, 9);
                }
            }
            StringBuilder elements = new StringBuilder(Patterns[11]);
            foreach (char c in data + check)
            {
                elements.Append('0').Append(Patterns[Alphabet.IndexOf(Characters, c, "Code 11")]);
            }
            return elements.Append('0').Append(Patterns[11]).ToString();
        }

        // Mod 11 of the values weighted 1 to maxWeight, over and over, from the rightmost one.
        private static string Check(string data, int maxWeight)
        {
            int sum = 0;
            for (int i = 0; i < data.Length; i++)
            {
                sum += Alphabet.IndexOf(Characters, data[data.Length - 1 - i], "Code 11") * (i % maxWeight + 1);
            }
            return Characters[sum % 11].ToString();
        }
    }
}
