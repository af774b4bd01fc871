using System;

namespace BriraLio.Encoder
{
    internal static class Alphabet
    {
        internal const string Digits = "0123456789";

        /// <summary>
        /// The place of c in the symbology's characters; a character it can't take is refused
        /// with a one-line message.
        /// </summary>
        internal static int IndexOf(string characters, char c, string symbology)
        {
            int index = characters.IndexOf(c);
            if (index < 0)
            {
                throw Refused(c, symbology);
            }
            return index;
        }

        internal static ArgumentException Refused(char c, string symbology)
        {
            return new ArgumentException(symbology + " can't encode '" + c + "'");
        }
    }
}
