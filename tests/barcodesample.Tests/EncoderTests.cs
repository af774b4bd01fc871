using System;
using BriraLio.Encoder;
using Xunit;

namespace barcodesample.Tests
{
    public class EncoderTests
    {
        private delegate string Encoder(string data, bool addCheck, out string check);

        private static string Check(Encoder encode, string data)
        {
            encode(data, true, out string check);
            return check;
        }

        private static string Elements(Encoder encode, string data)
        {
            string elements = encode(data, false, out string check);
            Assert.Equal("", check);
            return elements;
        }

        [Fact]
        public void CheckCharactersOfKnownInputs()
        {
            Assert.Equal("W", Check(Code39.Encode, "CODE39"));
            // "a" is the pair +A: 41 + 10.
            Assert.Equal("8", Check(Code39ASCII.Encode, "a"));
            Assert.Equal("5", Check(Code25.Encode, "123456"));
            Assert.Equal("5", Check(Code11.Encode, "123-45"));
            // K joins C from 10 characters on.
            Assert.Equal("03", Check(Code11.Encode, "0123456789"));
            // Start A and stop B count in the sum.
            Assert.Equal("+", Check(Codabar.Encode, "A40156B"));
            Assert.Equal("4", Check(MSI.Encode, "1234567"));
            Postnet.Encode("12345", out string postnet);
            Assert.Equal("5", postnet);
        }

        [Fact]
        public void ElementPatternsOfKnownInputs()
        {
            // Start, the digit's five bars with narrow spaces before them, stop.
            Assert.Equal("10100" + "0100000001" + "01001", Elements(Code25.Encode, "1"));
            // Start, narrow gap, 1, narrow gap, -, narrow gap, stop.
            Assert.Equal("00110" + "010001" + "000100" + "000110", Elements(Code11.Encode, "1-"));
            // Start, 5 as the bits 0101, stop.
            Assert.Equal("10" + "01100110" + "010", Elements(MSI.Encode, "5"));
            // Frame bar, 1, its check digit 9, frame bar: tall 1 and short 0.
            Assert.Equal("1" + "00011" + "10100" + "1", Postnet.Encode("1", out string check));
        }

        [Fact]
        public void ACharacterTheSymbologyCannotTakeIsRefused()
        {
            ArgumentException refused = Assert.Throws<ArgumentException>(() => Code25.Encode("12A4", false, out string check));
            Assert.Equal("Industrial 2 of 5 can't encode 'A'", refused.Message);
        }
    }
}
