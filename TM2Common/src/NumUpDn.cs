namespace TM2Common
{
    /// <summary>
    /// Knob helper that BaseForm keeps beside Utilities; the program calls none of its members.
    /// </summary>
    public class NumUpDn
    {
    }
}
