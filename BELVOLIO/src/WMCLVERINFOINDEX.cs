namespace BELVOLIO 
{
	/// <summary>
	/// This index selects which version to query: 0, 1 or 2.
	/// </summary>
	public enum WMCLVERINFOINDEX 
	{
		WMCLVI_DRIVER   = 0,   // Driver version.
		WMCLVI_DLL      = 1,   // DLL version.
		WMCLVI_FPGA     = 2    // FPGA version.
	}
}
