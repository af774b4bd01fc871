namespace SoltaLor
{
    public enum Rotation : int
    {
        /// <summary>
        /// Clockwise turns of the whole drawing, in this order: 0, 90, 180 and 270 degrees.
        /// </summary>
        Zero_Degree,
        NINE_Degree,
        ONE_Eight_Degree,
        TWO_SEVEN_Degree
    }
}
