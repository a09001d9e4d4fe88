namespace BELVOLIO
{
    /// <summary>
    /// Indicates the status of the MARK streaming buffers
    /// </summary>
    public enum Streaming_Data_Status : int
    {
        /// <summary>
        /// Zero means no buffers are held.
        /// </summary>
        NONE_PENDING = 0,	// No arrays are waiting for samples; arrays have been released.
        WAITING_FOR_TRIGGER = 1,	// Samples are defined, but no Status segments have passed to contain them
        /// <summary>
        /// Data must be drained with L2_QueryData for the buffers to be released.
        /// </summary>
        STREAMING = 2	// MARK is running, streaming data is currently being fetched.  Must call L2_QueryData() to ensure data is released.  This state changes to IDLE once data have been exhausted.
    }
}
