/*
 * Each character is mapped to one or two Code 39 characters, and the joined string goes to
 * Code39.Encode. That call supplies the start and stop, the patterns and the optional mod-43
 * check. The check handed back is a Code 39 character computed over the pairs, not over the typed
 * text.
 */
using System.Text;

namespace BriraLio.Encoder
{
    /// <summary>
    /// Code 39 Full ASCII: each character of ASCII 0-127 as one Code 39 character or a pair of
    /// them; the optional mod-43 check is over the Code 39 characters.
    /// </summary>
    public static class Code39ASCII
    {
        public static string Encode(string data, bool addCheck, out string check)
        {
            StringBuilder pairs = new StringBuilder();
            foreach (char c in data)
            {
                pairs.Append(Pair(c));
            }
            // For "Ascii" the pairs are "A+S+C+I+I". Their values are 10, 41, 28, 41, 12, 41, 18,
            // 41 and 18, which sum to 250, and 250 mod 43 = 35 gives the check Z.
            return Code39.Encode(pairs.ToString(), addCheck, out check);
        }

        private static string Pair(char c)
        {
            if (c > 127)
            {
                throw Alphabet.Refused(c, "Code 39 Full ASCII");
            }
            if (c == ' ' || c == '-' || c == '.' || (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z'))
            {
                return c.ToString();
            }
            if (c == 0)
            {
                return "%U";
            }
            if (c < 27)
            {
                return "$" + (char)('A' + c - 1);
            }
            if (c < 32)
            {
                return "%" + (char)('A' + c - 27);
            }
            // '!' to ',' become / with A to L, and '/' itself gives /O; this means $, % and + in
            // the data are escaped here rather than passed through.
            if (c < 45 || c == '/')
            {
                return "/" + (char)('A' + c - '!');
            }
            if (c == ':')
            {
                return "/Z";
            }
            if (c < '@')
            {
                return "%" + (char)('F' + c - ';');
            }
            if (c == '@')
            {
                return "%V";
            }
            if (c < '`')
            {
                return "%" + (char)('K' + c - '[');
            }
            if (c == '`')
            {
                return "%W";
            }
            if (c <= 'z')
            {
                return "+" + (char)('A' + c - 'a');
            }
            // '{' to DEL, codes 123 to 127, become %P to %T.
            return "%" + (char)('P' + c - '{');
        }
    }
}
