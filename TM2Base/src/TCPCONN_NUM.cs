namespace TM2Base
{
    /// <summary>
    /// Connection numbers passed as the int AxisID of EI.reTouchEncoder. PRIMARY is the first
    /// (primary) connection of a device; the value 0 is chosen here, the code fixes none.
    /// </summary>
    public static class TCPCONN_NUM
    {
        public const int PRIMARY = 0;
    }
}
