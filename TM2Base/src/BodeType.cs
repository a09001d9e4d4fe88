namespace TM2Base
{
    /// <summary>
    /// The curves of the Bode plot on the main form, in the order of the Curves, curveColor,
    /// legends and yAxisTitles arrays of BaseForm. NumBodeTypes is the count, used as the loop
    /// bound over those arrays.
    /// </summary>
    public enum BodeType
    {
        Magnitude = 0,
        Phase,
        NumBodeTypes
    }
}
