using System.Text;

namespace BriraLio.Encoder
{
    /// <summary>
    /// Code 39: 0-9, A-Z, - . space $ / + %, between start and stop *; optional mod-43 check.
    /// </summary>
    public static class Code39
    {
        private const string Characters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";

        // Nine elements a character, bar first, 1 for a wide one; the last is *.
        private static readonly string[] Patterns =
        {
            "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101", "100100100", "001100100",
            "100001001", "001001001", "101001000", "000011001", "100011000", "001011000", "000001101", "100001100", "001001100", "000011100",
            "100000011", "001000011", "101000010", "000010011", "100010010", "001010010", "000000111", "100000110", "001000110", "000010110",
            "110000001", "011000001", "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100", "010101000",
            "010100010", "010001010", "000101010", "010010100"
        };

        /// <summary>
        /// The elements of the symbol, narrow 0 and wide 1, bars and spaces in turn from a bar.
        /// </summary>
        public static string Encode(string data, bool addCheck, out string check)
        {
            int sum = 0;
            foreach (char c in data)
            {
                sum += Alphabet.IndexOf(Characters.Substring(0, 43), c, "Code 39");
            }
            check = addCheck ? Characters[sum % 43].ToString() : "";
            StringBuilder elements = new StringBuilder();
            foreach (char c in "*" + data + check + "*")
            {
                // A narrow space parts the characters.
                elements.Append(Patterns[Characters.IndexOf(c)]).Append('0');
            }
            return elements.ToString(0, elements.Length - 1);
        }
    }
}
