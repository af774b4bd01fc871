using System.Text;

namespace BriraLio.Encoder
{
    /// <summary>
    /// Codabar: 0-9 - $ : / . + between start and stop A-D, A where none is typed; optional
    /// mod-16 check, before the stop.
    /// </summary>
    public static class Codabar
    {
        private const string Characters = "0123456789-$:/.+ABCD";

        // Seven elements a character, bar first, 1 for a wide one.
        private static readonly string[] Patterns =
        {
            "0000011", "0000110", "0001001", "1100000", "0010010", "1000010", "0100001", "0100100", "0110000", "1001000",
            "0001100", "0011000", "1000101", "1010001", "1010100", "0010101", "0011010", "0101001", "0001011", "0001110"
        };

        /// <summary>
        /// The elements of the symbol, narrow 0 and wide 1, bars and spaces in turn from a bar.
        /// </summary>
        public static string Encode(string data, bool addCheck, out string check)
        {
            string start = "A", stop = "A";
            if (data.Length > 0 && data[0] >= 'A' && data[0] <= 'D')
            {
                start = data.Substring(0, 1);
                data = data.Substring(1);
            }
            if (data.Length > 0 && data[data.Length - 1] >= 'A' && data[data.Length - 1] <= 'D')
            {
                stop = data.Substring(data.Length - 1);
                data = data.Substring(0, data.Length - 1);
            }
            int sum = Characters.IndexOf(start[0]) + Characters.IndexOf(stop[0]);
            foreach (char c in data)
            {
                sum += Alphabet.IndexOf(Characters.Substring(0, 16), c, "Codabar");
            }
            check = addCheck ? Characters[(16 - sum % 16) % 16].ToString() : "";
            StringBuilder elements = new StringBuilder();
            foreach (char c in start + data + check + stop)
            {
                // A narrow space parts the characters.
                elements.Append(Patterns[Characters.IndexOf(c)]).Append('0');
            }
            return elements.ToString(0, elements.Length - 1);
        }
    }
}
