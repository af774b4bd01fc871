/*
 * Left, center and right alignment, backed by ints 0, 1 and 2.
 */
namespace SoltaLor
{
    public enum TextAlignment : int
    {
        Align_Left,
        Align_Center,
        Align_Right,       
    }
}
