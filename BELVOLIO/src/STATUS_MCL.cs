namespace BELVOLIO 
{
	/// <summary>
	/// Status bit field returned by GetStatus()
	/// </summary>
	public enum STATUS_MCL
	{
		/// <summary>
		/// These are single-bit flags, so several can be set at once and they should be tested with
		/// a bitwise AND.
		/// </summary>
		STATUS_IDLE					= (1 << 0),
		STATUS_LOADING_JOB			= (1 << 1),
		STATUS_MARKING				= (1 << 2),	// Ops is marking
	
		STATUS_WAITING_FOR_BEGIN	= (1 << 3),	// Ops is marking; begin not detected
		STATUS_WAITING_FOR_BUFFERS	= (1 << 4),	// Ops is marking; no buffers available

		/// <summary>
		/// 0xFFFF sets all 16 low bits, so it cannot be confused with any combination of the flags
		/// above.
		/// </summary>
		STATUS_INVALID		= 0xFFFF	// This is not a valid status value.  Returned by MARK if MARK returns an error.  Since 0 is a valid value, that is not possible.
	}
}
