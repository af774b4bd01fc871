/*
 * Barcode symbologies as int values, numbered from zero in declaration order.
 */
namespace SoltaLor
{
    public enum Symbology : int
    {
        Code39,
        Code39ASCII,
        Code93,
        UPCA,
        EAN13,
        EAN8,
        UPCE,
        BookLand,
        Code128,
        UCC128,
        Code25,
        I25,
        Code11,
        Codabar,
        MSI,
        Postnet,
        /// <summary>
        /// Pinned to 20, so 16 to 19 are unnamed and DataMatix is 21.
        /// </summary>
        PDF417 = 20,
        DataMatix
    }
}
