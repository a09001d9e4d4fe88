/*
 * Declares the fixed-layout structs and integer code sets that managed code exchanges with an
 * unmanaged library, where each struct's field order and types define the byte layout the native
 * side sees. The MarshalAs attributes turn managed arrays and strings into inline fixed-size
 * blocks (ByValArray, ByValTStr) or into pointers to null-terminated ANSI text (LPStr). Larger
 * records are built from smaller ones: DOMAIN_IO_CONFIG_TYPE holds sixteen DEVICE_CONFIG_TYPE
 * entries, Correct_3d_report_type holds six Correct_3d_outlier entries, and Curve_type and
 * Linesegment_type are made of Point_3d_type. There are no methods and no shared state, and every
 * struct is marked Serializable.
 */
namespace BELVOLIO
{
	

	using System;

	#pragma warning disable CS1591



	/// <summary>
	/// Twenty-two 4-byte fields (ints and floats) laid out in sequence, so Marshal.SizeOf gives 88
	/// bytes. Removing or reordering any field, including ObsoleteA and ResvA through ResvD, moves
	/// the offsets of every later field, and the native side would then read the wrong values.
	/// </summary>
	[Serializable]
	public struct Correct_3d_control_type
	{

		/// int
		public int Xenable;

		/// int
		public int Yenable;

		/// int
		public int Zenable;

		/// float
		public float MeasErrorX;

		/// float
		public float MeasErrorY;

		/// float
		public float MeasErrorZ;

		/// int
		public int MaxPolyOrderXY;

		/// int
		public int MaxPolyOrderZ;

		/// int
		public int ObsoleteA;

		/// int
		public int XOutSize;

		/// int
		public int YOutSize;

		/// int
		public int ZOutSize;

		/// float
		public float XOutStart;

		/// float
		public float YOutStart;

		/// float
		public float ZOutStart;

		/// float
		public float XOutEnd;

		/// float
		public float YOutEnd;

		/// float
		public float ZOutEnd;

		/// float
		public float ResvA;

		/// float
		public float ResvB;

		/// float
		public float ResvC;

		/// float
		public float ResvD;
	}

	/// <summary>
	/// An int followed by a double. Under default sequential layout the double is aligned to 8,
	/// which leaves 4 bytes of padding after pointNum, so each entry is 16 bytes and not 12.
	/// </summary>
	[Serializable]
	public struct Correct_3d_outlier
	{

		/// int
		public int pointNum;

		/// double
		public double stdeps;
	}

	/// <summary>
	/// Layout, traced with 8-byte alignment: two ints at 0 and 4, three doubles at 8, 16 and 24,
	/// two ints at 32 and 36, two floats at 40 and 44, then six 16-byte outliers from 48. That
	/// gives 144 bytes in total.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct Correct_3d_report_type
	{

		/// int
		public int PolyOrderXY;

		/// int
		public int PolyOrderZ;

		/// double
		public double modelFitX;

		/// double
		public double modelFitY;

		/// double
		public double modelFitZ;

		/// int
		public int Dimension;

		/// int
		public int Anomalies;

		/// float
		public float ResvA;

		/// float
		public float ResvB;

		/// Correct_3d_outlier[6]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 6)]
		public Correct_3d_outlier[] outliers;
	}

	/// <summary>
	/// Three single-precision points stored back to back, 36 bytes in total. Start, Control and End
	/// are copied as whole Point_3d_type values.
	/// </summary>
	[Serializable]
	public struct Curve_type
	{

		/// Point_3d_type
		public Point_3d_type Start;

		/// Point_3d_type
		public Point_3d_type Control;

		/// Point_3d_type
		public Point_3d_type End;
	}

	/// <summary>
	/// The OutPin and ConfigReset arrays are embedded inline with 4 and 2 elements. The struct's
	/// total size therefore depends on the sizes of HSCI_CONFIG_TYPE and BIT_CONFIG_TYPE, which are
	/// declared elsewhere.
	/// </summary>
	[Serializable]
	public struct DEVICE_CONFIG_TYPE
	{

		/// HSCI_CONFIG_TYPE
		public HSCI_CONFIG_TYPE HSCI;

		/// BIT_CONFIG_TYPE[4]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
		public BIT_CONFIG_TYPE[] OutPin;

		/// unsigned int
		public uint InPinConfig;

		/// unsigned int
		public uint SPIConfig;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] ConfigReset;

		/// unsigned int
		public uint MOFOffset;
	}

	/// <summary>
	/// Holds exactly sixteen DEVICE_CONFIG_TYPE records and two ADAPTER_BOARD_DEVICE_CONFIG_TYPE
	/// records inline, after the bridge and the head and tail END_CONFIG_TYPE blocks. Index 15 is
	/// the last usable device slot.
	/// </summary>
	[Serializable]
	public struct DOMAIN_IO_CONFIG_TYPE
	{

		/// unsigned int
		public uint Size;

		/// unsigned int
		public uint Rev;

		/// unsigned int
		public uint DomainID;

		/// BRIDGE_CONFIG_TYPE
		public BRIDGE_CONFIG_TYPE Bridge;

		/// END_CONFIG_TYPE
		public END_CONFIG_TYPE HeadDeviceConfig;

		/// END_CONFIG_TYPE
		public END_CONFIG_TYPE TailDeviceConfig;

		/// DEVICE_CONFIG_TYPE[16]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
		public DEVICE_CONFIG_TYPE[] Device;

		/// ADAPTER_BOARD_DEVICE_CONFIG_TYPE[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public ADAPTER_BOARD_DEVICE_CONFIG_TYPE[] adapterDevice;
	}

	/// <summary>
	/// The double-precision counterpart of Point_3d_type, 24 bytes against 12. The two types cannot
	/// be reinterpreted as each other in memory; a conversion has to copy x, y and z one by one.
	/// </summary>
	[Serializable]
	public struct DPoint_3d_type
	{

		/// double
		public double x;

		/// double
		public double y;

		/// double
		public double z;
	}

	/// <summary>
	/// The four LPStr fields travel as pointers to null-terminated ANSI strings. Each pointer is 4
	/// bytes in a 32-bit process and 8 in a 64-bit one, so the offset of sn depends on the bitness
	/// of the process.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct DRIVER
	{

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public string version_control;

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public string type;

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public string desc;

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public string firmware_version;

		/// int
		public int sn;

		/// CONFIG_DRIVER_TYPE
		public CONFIG_DRIVER_TYPE Cfg_driver_type;
	}

	/// <summary>
	/// Four uints, 16 bytes. The field order here is l2_address, deviceType, deviceSerialNumber,
	/// gsbLocation, which differs from L2_DEVICE_DESCRIPTOR, so the two are not layout-compatible.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct DeviceDescriptor
	{

		/// unsigned int
		public uint l2_address;

		/// unsigned int
		public uint deviceType;

		/// unsigned int
		public uint deviceSerialNumber;

		/// unsigned int
		public uint gsbLocation;
	}

	/// <summary>
	/// A single inline table of 256 DeviceDescriptor records, 256 × 16 = 4096 bytes. Any device
	/// index must stay between 0 and 255.
	/// </summary>
	[Serializable]
	public struct DeviceDescriptorStruct
	{

		/// DeviceDescriptor[256]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
		public DeviceDescriptor[] Devices;
	}

	/// <summary>
	/// Twenty-one float[2] arrays followed by two scalar floats, so the struct is 21 × 8 + 8 = 176
	/// bytes. In every array, index 0 and index 1 are the only slots the marshaler copies.
	/// </summary>
	[Serializable]
	public struct ENCODER_STATE_TYPE
	{

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] position;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] velocity;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] pha_offset;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] phb_offset;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] pha_mag;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] phb_mag;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] phase_error;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] harmonic_mag;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] pha_expected;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] phb_expected;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] pha_error;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] phb_error;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] delta;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] pha_fund;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] phb_fund;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] pha_slope;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] phb_slope;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] pha_harm;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] phb_harm;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] pha_adj_pos;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] phb_adj_pos;

		/// float
		public float index;

		/// float
		public float encoder_difference;
	}

	/// <summary>
	/// Four uints, 16 bytes. The same type is used for both the head and the tail device settings
	/// in DOMAIN_IO_CONFIG_TYPE.
	/// </summary>
	[Serializable]
	public struct END_CONFIG_TYPE
	{

		/// unsigned int
		public uint LoopClock;

		/// unsigned int
		public uint LockStrobe;

		/// unsigned int
		public uint ClockFrequency;

		/// unsigned int
		public uint Channels;
	}

	/// <summary>
	/// ERROR_OK is 0 and every failure is a distinct nonzero code, so a test against 0 is enough to
	/// tell success from failure.
	/// </summary>
	public enum ESSC_ERROR
	{

		ERROR_OK = 0,

		VALUE_OUT_OF_RANGE = 1,

		FILE_NOT_AVAILABLE = 2,

		NOT_ENOUGH_DATA_READ = 3,

		INCONSISTENT_DATA_LENGTH = 4,

		INCONSISTENT_FILE_REVISION = 5,

		CANNOT_OPEN_FILE = 6,

		PROBE_INDEX_OUT_OF_RANGE = 7,

		PROBE_CHANNEL_NOT_FOUND = 8,

		INDEX_OUT_OF_RANGE = 9,
	}

	/// <summary>
	/// EVENT_OFF is 0 and the other members are single bits 1, 2, 4 and 8. The numbers match
	/// MOF_Modes, and AUTOTRIGGER equals MOF_AUTOTRIG. No Flags attribute is applied, so ToString
	/// on a combined value such as 1|8 = 9 prints the number and not the names.
	/// </summary>
	public enum EVENT_MODE
	{

		EVENT_OFF = 0,

		ENCOD_QUADRATURE = 1,

		ENCOD_SINGLE = 2,

		TIMER = 4,

		AUTOTRIGGER = 8,
	}

	/// <summary>
	/// Three floats, 12 bytes, copied as a single unit.
	/// </summary>
	[Serializable]
	public struct FEEDBACK_TYPE
	{

		/// float
		public float position;

		/// float
		public float velocity;

		/// float
		public float current;
	}

	/// <summary>
	/// Each axis has its own bit, so flips combine with OR. For example, FLIP_X | FLIP_Z = 5, and
	/// (value &amp; FLIP_Y) != 0 tests for a Y flip. NO_FLIP is 0 and is also the default for an
	/// uninitialised field.
	/// </summary>
	public enum FLIP
	{

		NO_FLIP = 0,

		FLIP_X = 1,

		FLIP_Y = 2,

		FLIP_Z = 4,
	}

	/// <summary>
	/// Enable is a C int followed by seven floats, 32 bytes in total. The four ResvA through ResvD
	/// floats hold their place so that the size stays at 32.
	/// </summary>
	[Serializable]
	public struct First_pulse_params_type
	{

		/// int
		public int Enable;

		/// float
		public float Delay;

		/// float
		public float Width;

		/// float
		public float Reset;

		/// float
		public float ResvA;

		/// float
		public float ResvB;

		/// float
		public float ResvC;

		/// float
		public float ResvD;
	}

	/// <summary>
	/// Three uints, 12 bytes. The first two fields have the same names and order as the first two
	/// fields of DOMAIN_IO_CONFIG_TYPE.
	/// </summary>
	[Serializable]
	public struct HEADER_DEVICE_CONFIG_TYPE
	{

		/// unsigned int
		public uint Size;

		/// unsigned int
		public uint Rev;

		/// unsigned int
		public uint Type;
	}

	/// <summary>
	/// Three signed ints followed by an unsigned one, 16 bytes. Negative coordinates are valid in
	/// iX, iY and iZ, while uiLaser is unsigned.
	/// </summary>
	[Serializable]
	public struct HSCIFrame
	{

		/// int
		public int iX;

		/// int
		public int iY;

		/// int
		public int iZ;

		/// unsigned int
		public uint uiLaser;
	}

	/// <summary>
	/// Five uints (20 bytes) followed by an inline pair of STATUS_CONFIG_TYPE records. Status
	/// therefore has only index 0 and index 1.
	/// </summary>
	[Serializable]
	public struct HSCI_CONFIG_TYPE
	{

		/// unsigned int
		public uint BridgeDevice;

		/// unsigned int
		public uint HeadDevice;

		/// unsigned int
		public uint TailDevice;

		/// unsigned int
		public uint CMDInputChan0;

		/// unsigned int
		public uint CMDInputChan1;

		/// STATUS_CONFIG_TYPE[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public STATUS_CONFIG_TYPE[] Status;
	}

	/// <summary>
	/// Two uints and an inline table of sixteen uints, 72 bytes in total. Index has exactly sixteen
	/// slots, numbered 0 to 15.
	/// </summary>
	[Serializable]
	public struct HSSO_CONFIG_TYPE
	{

		/// unsigned int
		public uint ProtocolID;

		/// unsigned int
		public uint Size;

		/// unsigned int[16]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)]
		public uint[] Index;
	}

	/// <summary>
	/// Two distinct nonzero codes, 1 and 2. Because neither is 0, a zero value matches no named
	/// member.
	/// </summary>
	public enum HaltStatusCode
	{

		OUT_FIFO_UNDERRUN = 1,

		OUT_FIFO_PURGING = 2,
	}

	/// <summary>
	/// Six floats, 24 bytes, passed by value as a block.
	/// </summary>
	[Serializable]
	public struct KT_OVER_J_EST_PARAM
	{

		/// float
		public float k_kt_over_j;

		/// float
		public float k_velocity;

		/// float
		public float k_velocity_track;

		/// float
		public float thresh_current;

		/// float
		public float thresh_velocity;

		/// float
		public float thresh_velocity_track;
	}

	/// <summary>
	/// A 20-byte header of five uints followed by a 131072-byte inline ANSI buffer, 131092 bytes in
	/// all, and the whole buffer is copied on every marshal. ByValTStr keeps a terminating zero, so
	/// at most 131071 characters fit. When the struct is read back, the string stops at the first
	/// zero byte. dataLength is a separate field that the marshaler neither sets nor checks.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct L2Msg
	{

		/// unsigned int
		public uint messageType;

		/// unsigned int
		public uint gsb_loc;

		/// unsigned int
		public uint functionID;

		/// unsigned int
		public uint subFunctionID;

		/// unsigned int
		public uint dataLength;

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 131072)]
		public string data;
	}

	/// <summary>
	/// Six uints (24 bytes), with L2Error first, followed by an 8192-byte inline ANSI buffer, 8216
	/// bytes in total. The data string holds at most 8191 characters and is cut at the first zero
	/// byte when read back.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct L2MsgResponse
	{

		/// unsigned int
		public uint L2Error;

		/// unsigned int
		public uint messageType;

		/// unsigned int
		public uint reserved;

		/// unsigned int
		public uint functionID;

		/// unsigned int
		public uint subFunctionID;

		/// unsigned int
		public uint dataLength;

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 8192)]
		public string data;
	}

	/// <summary>
	/// The same five-field header as L2Msg, in the same order, but with a 512-byte buffer, so the
	/// struct is 532 bytes. data holds at most 511 characters.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct L2MsgSmall
	{

		/// unsigned int
		public uint messageType;

		/// unsigned int
		public uint gsb_loc;

		/// unsigned int
		public uint functionID;

		/// unsigned int
		public uint subFunctionID;

		/// unsigned int
		public uint dataLength;

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 512)]
		public string data;
	}

	/// <summary>
	/// Four uints, 16 bytes. The meaning of the bits in each code is not defined here.
	/// </summary>
	[Serializable]
	public struct L2_BOARD_STATUS_TYPE
	{

		/// unsigned int
		public uint ErrorStatusCode;

		/// unsigned int
		public uint WarningStatusCode;

		/// unsigned int
		public uint DspState;

		/// unsigned int
		public uint IOStatus;
	}

	/// <summary>
	/// Ten uints, 40 bytes. WaitA_Status and WaitB_Status also appear in L2_WAIT_CONFIG_TYPE, but
	/// at different offsets.
	/// </summary>
	[Serializable]
	public struct L2_BRIDGE_STATUS_TYPE
	{

		/// unsigned int
		public uint OutJobCount;

		/// unsigned int
		public uint OutWaiting;

		/// unsigned int
		public uint OutFifoCount;

		/// unsigned int
		public uint InFifoCount;

		/// unsigned int
		public uint WaitingOnEvent;

		/// unsigned int
		public uint HaltStatus;

		/// unsigned int
		public uint ParityError;

		/// unsigned int
		public uint WaitA_Status;

		/// unsigned int
		public uint WaitB_Status;

		/// unsigned int
		public uint BoardInfoLocations;
	}

	/// <summary>
	/// Eight uints, 32 bytes. Every flag-like field, such as FifoOutDisable or HwPurgeEnable, is a
	/// full uint and not a bool, so it keeps the native 4-byte width.
	/// </summary>
	[Serializable]
	public struct L2_DATA_CONFIG_TYPE
	{

		/// unsigned int
		public uint DataChannelMask;

		/// unsigned int
		public uint WaitA_Mask;

		/// unsigned int
		public uint WaitB_Mask;

		/// unsigned int
		public uint MaxWaitFrames;

		/// unsigned int
		public uint FifoThreshold;

		/// unsigned int
		public uint FifoOutDisable;

		/// unsigned int
		public uint FifoOutPurge;

		/// unsigned int
		public uint HwPurgeEnable;
	}

	/// <summary>
	/// Three uints, 12 bytes. The order deviceType, l2_address, gsbLocation differs from
	/// DeviceDescriptor, so copying between the two has to go field by field.
	/// </summary>
	[Serializable]
	public struct L2_DEVICE_DESCRIPTOR
	{

		/// unsigned int
		public uint deviceType;

		/// unsigned int
		public uint l2_address;

		/// unsigned int
		public uint gsbLocation;
	}

	/// <summary>
	/// Three uints, 12 bytes.
	/// </summary>
	[Serializable]
	public struct L2_DSP_TABLE_VARIABLE
	{

		/// unsigned int
		public uint Index;

		/// unsigned int
		public uint IndexedAddressOffset;

		/// unsigned int
		public uint DataLength;
	}

	/// <summary>
	/// Three uints, 12 bytes.
	/// </summary>
	[Serializable]
	public struct L2_PROBE_BRIDGE_CONFIG_TYPE
	{

		/// unsigned int
		public uint FrameCount;

		/// unsigned int
		public uint ProbeChannelMask;

		/// unsigned int
		public uint TriggerMethod;
	}

	/// <summary>
	/// Two header uints followed by eight two-element arrays, 8 + 8 × 8 = 72 bytes. Each array slot
	/// 0 and slot 1 describe one of two probes.
	/// </summary>
	[Serializable]
	public struct L2_PROBE_DEVICE_CONFIG_TYPE
	{

		/// unsigned int
		public uint probe_type_size;

		/// unsigned int
		public uint probe_type_rev;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] wrap;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] scale;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] offset;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] index;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] indexed_address_offset;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] Address;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] ProbeChannel;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] ProbeEnable;
	}

	/// <summary>
	/// Two uints, 8 bytes.
	/// </summary>
	[Serializable]
	public struct L2_PROBE_DEVICE_ENABLE_TYPE
	{

		/// unsigned int
		public uint ProbeNumber;

		/// unsigned int
		public uint ProbeEnable;
	}

	/// <summary>
	/// Has the same fields as L2_PROBE_DEVICE_CONFIG_TYPE without index and indexed_address_offset,
	/// so it is 56 bytes and not 72. The offsets of Address, ProbeChannel and ProbeEnable therefore
	/// differ between the two types.
	/// </summary>
	[Serializable]
	public struct L2_PROBE_DEVICE_EXPLICIT_TYPE
	{

		/// unsigned int
		public uint probe_type_size;

		/// unsigned int
		public uint probe_type_rev;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] wrap;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] scale;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] offset;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] Address;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] ProbeChannel;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] ProbeEnable;
	}

	/// <summary>
	/// Field for field the same as L2_PROBE_DEVICE_CONFIG_TYPE: the same names, the same order and
	/// the same 72-byte layout.
	/// </summary>
	[Serializable]
	public struct L2_PROBE_DEVICE_READ_TYPE
	{

		/// unsigned int
		public uint probe_type_size;

		/// unsigned int
		public uint probe_type_rev;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] wrap;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] scale;

		/// float[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public float[] offset;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] index;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] indexed_address_offset;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] Address;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] ProbeChannel;

		/// unsigned int[2]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] ProbeEnable;
	}

	/// <summary>
	/// A scalar version of the probe records: thirteen 4-byte fields, 52 bytes, describing one
	/// probe. axisIndex, probeIndex and fixedProbe appear only in this variant.
	/// </summary>
	[Serializable]
	public struct L2_PROBE_DEVICE_SINGLE_TYPE
	{

		/// unsigned int
		public uint probe_type_size;

		/// unsigned int
		public uint probe_type_rev;

		/// unsigned int
		public uint axisIndex;

		/// unsigned int
		public uint probeIndex;

		/// unsigned int
		public uint fixedProbe;

		/// unsigned int
		public uint wrap;

		/// float
		public float scale;

		/// float
		public float offset;

		/// unsigned int
		public uint index;

		/// unsigned int
		public uint indexed_address_offset;

		/// unsigned int
		public uint Address;

		/// unsigned int
		public uint ProbeChannel;

		/// unsigned int
		public uint ProbeEnable;
	}

	/// <summary>
	/// PulseA is 0, so it is also the default value of an uninitialised field.
	/// </summary>
	public enum L2_PULSE_TYPE
	{

		PulseA = 0,

		PulseB = 1,
	}

	/// <summary>
	/// Two uints, 8 bytes.
	/// </summary>
	[Serializable]
	public struct L2_TRIGGER_TYPE
	{

		/// unsigned int
		public uint HardTriggerEnable;

		/// unsigned int
		public uint SoftTrigger;
	}

	/// <summary>
	/// Two uints, 8 bytes.
	/// </summary>
	[Serializable]
	public struct L2_TUNE_SELECTION_TYPE
	{

		/// unsigned int
		public uint soft_tune_select;

		/// unsigned int
		public uint soft_tune_mask;
	}

	/// <summary>
	/// Two uints followed by a 16-byte inline ANSI buffer, 24 bytes in total. NIOS_Version can hold
	/// at most 15 characters plus the terminating zero.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct L2_VERSION_INFO_TYPE
	{

		/// unsigned int
		public uint FPGA_Version;

		/// unsigned int
		public uint DSP_Version;

		/// char[16]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 16)]
		public string NIOS_Version;
	}

	/// <summary>
	/// Five uints, 20 bytes. The mask and status fields alternate for A and B, which is a different
	/// order from L2_DATA_CONFIG_TYPE.
	/// </summary>
	[Serializable]
	public struct L2_WAIT_CONFIG_TYPE
	{

		/// unsigned int
		public uint WaitA_Mask;

		/// unsigned int
		public uint WaitA_Status;

		/// unsigned int
		public uint WaitB_Mask;

		/// unsigned int
		public uint WaitB_Status;

		/// unsigned int
		public uint Max_Wait;
	}

	/// <summary>
	/// Two inline 80-byte ANSI buffers followed by a uint, 164 bytes in total. Name and ShortName
	/// each keep at most 79 characters, and longer strings are cut when marshaled.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct L2_test_point_descriptor_type
	{

		/// char[80]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 80)]
		public string Name;

		/// char[80]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 80)]
		public string ShortName;

		/// unsigned int
		public uint probe_code;
	}

	/// <summary>
	/// Enabling is 0 and disabling is 1, so default(LASER_CONTROL) and any zeroed field mean
	/// ENABLE_LASER.
	/// </summary>
	public enum LASER_CONTROL
	{

		ENABLE_LASER = 0,

		DISABLE_LASER = 1,
	}

	/// <summary>
	/// Uses the same numbering as LASER_CONTROL. The value 0 is ENABLE_LASER_CTRL, so a
	/// zero-initialised field selects enable.
	/// </summary>
	public enum LASER_CTRL
	{

		ENABLE_LASER_CTRL = 0,

		DISABLE_LASER_CTRL = 1,
	}

	/// <summary>
	/// Consecutive codes from 0 to 7 and not bit flags. Each value selects exactly one choice, so
	/// combining two with OR does not give a meaningful code. For example, RESET_NEVER |
	/// RESET_ALWAYS = 3, which is simply RESET_ALWAYS.
	/// </summary>
	public enum LASER_RESET_CONTROL_CODE
	{

		RESET_NO_CLK = 0,

		RESET_NO_CLK_OR_UNDERRUN = 1,

		RESET_NEVER = 2,

		RESET_ALWAYS = 3,

		RESET_IN0L_OR_NOCLK_OR_UND = 4,

		RESET_IN1L_OR_NOCLK_OR_UND = 5,

		RESET_IN2L_OR_NOCLK_OR_UND = 6,

		RESET_IN3L_OR_NOCLK_OR_UND = 7,
	}

	/// <summary>
	/// Embeds six TRAJECTORY_TYPE records, eight uints and large inline buffers. There are three
	/// int or float arrays of 256 entries, three float arrays of 128 entries, and one more int
	/// array of 256. The buffers alone take 5632 bytes, so marshaling this struct copies several
	/// kilobytes.
	/// </summary>
	[Serializable]
	public struct LIMITER_STATE_TYPE
	{

		/// TRAJECTORY_TYPE
		public TRAJECTORY_TYPE cmd;

		/// TRAJECTORY_TYPE
		public TRAJECTORY_TYPE cmd_filt;

		/// TRAJECTORY_TYPE
		public TRAJECTORY_TYPE cmd_del;

		/// TRAJECTORY_TYPE
		public TRAJECTORY_TYPE cmd_lim;

		/// TRAJECTORY_TYPE
		public TRAJECTORY_TYPE cmd_raw;

		/// TRAJECTORY_TYPE
		public TRAJECTORY_TYPE cmd_res_filt;

		/// unsigned int
		public uint pre_conv_wr_point;

		/// unsigned int
		public uint pre_conv_rd_point;

		/// unsigned int
		public uint pre_conv_period;

		/// unsigned int
		public uint desired_pre_conv_period;

		/// unsigned int
		public uint post_conv_wr_point;

		/// unsigned int
		public uint post_conv_rd_point;

		/// unsigned int
		public uint post_conv_period;

		/// unsigned int
		public uint desired_post_conv_period;

		/// float[3]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
		public float[] res_coeff;

		/// unsigned int[3]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
		public uint[] res_index;

		/// float
		public float ResPeriodF;

		/// int
		public int ResPeriodN;

		/// int[256]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
		public int[] post_cmd_buf_position;

		/// float[256]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
		public float[] post_cmd_buf_velocity;

		/// float[256]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
		public float[] post_cmd_buf_accel;

		/// float[128]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 128)]
		public float[] res_cmd_buf_position;

		/// float[128]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 128)]
		public float[] res_cmd_buf_velocity;

		/// float[128]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 128)]
		public float[] res_cmd_buf_accel;

		/// int[256]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
		public int[] pre_cmd_buf;

		/// int
		public int cmd_res_filt_position_int;

		/// int
		public int cmd_filt_position_sum;

		/// float
		public float cmd_filt_velocity_sum;

		/// float
		public float cmd_filt_accel_sum;

		/// int
		public int cmd_data_sum;

		/// float
		public float cmd_data_filt;
	}

	/// <summary>
	/// Seven floats, 28 bytes.
	/// </summary>
	[Serializable]
	public struct Laser_params_type
	{

		/// float
		public float OutRiseTime;

		/// float
		public float OutFallTime;

		/// float
		public float PowerSetup;

		/// float
		public float ResvA;

		/// float
		public float ResvB;

		/// float
		public float ResvC;

		/// float
		public float ResvD;
	}

	/// <summary>
	/// Seven floats, 28 bytes. It has the same size as Laser_params_type, but the fields are
	/// different, so values must not be copied between the two as raw memory.
	/// </summary>
	[Serializable]
	public struct Laser_setting_type
	{

		/// float
		public float PWMFrequency;

		/// float
		public float PWMWidth;

		/// float
		public float Power;

		/// float
		public float ResvA;

		/// float
		public float ResvB;

		/// float
		public float ResvC;

		/// float
		public float ResvD;
	}

	/// <summary>
	/// An int followed by a 1020-byte inline ANSI buffer, exactly 1024 bytes. key keeps at most
	/// 1019 characters. size is an ordinary field that the marshaler does not fill in from the
	/// string length.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct License_key
	{

		/// int
		public int size;

		/// char[1020]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 1020)]
		public string key;
	}

	/// <summary>
	/// Two Point_3d_type values, 24 bytes.
	/// </summary>
	[Serializable]
	public struct Linesegment_type
	{

		/// Point_3d_type
		public Point_3d_type Start;

		/// Point_3d_type
		public Point_3d_type End;
	}

	/// <summary>
	/// Bits 8, 16, 32 and 64 sit above the MOF_Modes values 1, 2 and 4, so a mode and flags can
	/// share one integer without overlap. For example, MOF_ENCOD_QUADRATURE | MOF_AUTOTRIG = 9, and
	/// 9 &amp; 7 recovers the mode.
	/// </summary>
	public enum MOF_Flags
	{

		MOF_AUTOTRIG = 8,

		MOF_AUTOCALC = 16,

		MOF_PIPELINE = 32,

		MOF_CIRCULAR = 64,
	}

	/// <summary>
	/// The same numbers as EVENT_MODE's first four members. MOF_OFF is 0, and each active mode is a
	/// single low bit.
	/// </summary>
	public enum MOF_Modes
	{

		MOF_OFF = 0,

		MOF_ENCOD_QUADRATURE = 1,

		MOF_ENCOD_SINGLE = 2,

		MOF_TIMER = 4,
	}

	/// <summary>
	/// MOF_ARMED and MOF_TRIG have the same numbers as MOF_AUTOTRIG and MOF_AUTOCALC. A raw value
	/// such as 8 can be read correctly only if the enum it came from is known.
	/// </summary>
	public enum MOF_Status
	{

		MOF_ARMED = 8,

		MOF_TRIG = 16,
	}

	/// <summary>
	/// Three LPStr pointers followed by two embedded structs. The string order version_control,
	/// type, desc differs from POSITION_DETECTOR's type, desc, version_control, so any copy between
	/// them has to go by field name.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct MOTOR
	{

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public string version_control;

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public string type;

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public string desc;

		/// CONFIG_SYSTEM_TYPE
		public CONFIG_SYSTEM_TYPE Cfg_sys_type;

		/// POSITION_DETECTOR
		public POSITION_DETECTOR PositionDetector;
	}

	/// <summary>
	/// Five floats, then two float[4] arrays, then six floats: 20 + 32 + 24 = 76 bytes. res_pos and
	/// res_vel each have slots 0 to 3.
	/// </summary>
	[Serializable]
	public struct MOTOR_STATE_TYPE
	{

		/// float
		public float current;

		/// float
		public float eddy_current;

		/// float
		public float disturbance;

		/// float
		public float position;

		/// float
		public float velocity;

		/// float[4]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
		public float[] res_pos;

		/// float[4]
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
		public float[] res_vel;

		/// float
		public float integrated_error;

		/// float
		public float current_sense_offset;

		/// float
		public float load;

		/// float
		public float position_error;

		/// float
		public float velocity_error;

		/// float
		public float current_sense_offset_n;
	}

	/// <summary>
	/// Two names share the value 0, so a received 0 matches both. Enum.GetName or ToString on 0
	/// returns one of the two names, and which one is not defined.
	/// </summary>
	public enum Notification_type
	{

		SYNC_DOMAIN_CHANGE = 0,

		/// <summary>
		/// Has the same value as SYNC_DOMAIN_CHANGE, so a switch statement cannot have separate
		/// case labels for both.
		/// </summary>
		SYNC_DOMAIN_ADDED = 0,

		SYNC_DOMAIN_COMM_LOSS = 1,

		ERROR_PRESENT = 2,

		NEW_STATUS = 3,

		FIFO_LEVELS = 4,

		SYNC_DOMAIN_LOST = 5,

		DEVICE_LIST_CHANGED = 6,

		DEBUG_MESSAGE = 7,
	}

	/// <summary>
	/// Consecutive codes from 0 to 4, where NO_ACK is 0 and is also the default. These values are
	/// meant to be picked one at a time, not combined.
	/// </summary>
	public enum Op_ack
	{

		NO_ACK = 0,

		FIRST_ELEMENT_ONLY = 1,

		FIRST_PULSE_EACH_TABLE = 2,

		ALL_PULSES = 3,

		SOFTWARE_ACKNOWLEDGE = 4,
	}

	/// <summary>
	/// Three LPStr pointers followed by two configuration structs. It is embedded by value in
	/// MOTOR, so its size, which depends on pointer width, adds to MOTOR's size.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct POSITION_DETECTOR
	{

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public string type;

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public string desc;

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public string version_control;

		/// CONFIG_ANALOG_PD_TYPE
		public CONFIG_ANALOG_PD_TYPE Cfg_analog_pd_type;

		/// CONFIG_ENCODER_TYPE
		public CONFIG_ENCODER_TYPE Cfg_encoder_type;
	}

	/// <summary>
	/// Numbered from 0, so each value can be used directly as a zero-based index.
	/// </summary>
	public enum PROBE_INDEX
	{

		PROBE_ONE = 0,

		PROBE_TWO = 1,

		PROBE_THREE = 2,
	}

	/// <summary>
	/// Three floats, 12 bytes. It is the building block of Curve_type and Linesegment_type.
	/// </summary>
	[Serializable]
	public struct Point_3d_type
	{

		/// float
		public float x;

		/// float
		public float y;

		/// float
		public float z;
	}

	/// <summary>
	/// Fourteen 4-byte fields, 56 bytes in total. Mode, Acknowledge, AckEvent and BiasMode are
	/// declared as plain ints and not as enum types, so nothing here limits them to named values.
	/// </summary>
	[Serializable]
	public struct Point_params_type
	{

		/// int
		public int Mode;

		/// float
		public float LinkRate;

		/// float
		public float LinkError;

		/// float
		public float LinkSettleTc;

		/// int
		public int Acknowledge;

		/// int
		public int AckEvent;

		/// float
		public float Velocity;

		/// int
		public int BiasMode;

		/// float
		public float BiasValue;

		/// float
		public float LaserOnAdj;

		/// float
		public float ResvA;

		/// float
		public float ResvB;

		/// float
		public float ResvC;

		/// float
		public float ResvD;
	}

	/// <summary>
	/// Two floats followed by three uints, 20 bytes.
	/// </summary>
	[Serializable]
	public struct ProbeConfig
	{

		/// float
		public float scale;

		/// float
		public float offset;

		/// unsigned int
		public uint test_point_index;

		/// unsigned int
		public uint test_point_offset;

		/// unsigned int
		public uint wrap;
	}

	/// <summary>
	/// Three uints and a float, 16 bytes.
	/// </summary>
	[Serializable]
	public struct ProbeHeader
	{

		/// unsigned int
		public uint number_of_probes;

		/// unsigned int
		public uint number_of_frames;

		/// unsigned int
		public uint type_of_probe_buffer;

		/// float
		public float sample_rate;
	}

	/// <summary>
	/// AUTO is 0, so a zeroed setting selects it.
	/// </summary>
	public enum ProbeMonitorBufferingMode
	{

		PROBE_MONITOR_TRIGGER_AUTO = 0,

		PROBE_MONITOR_TRIGGER_FREE_RUN = 1,
	}

	/// <summary>
	/// The enum field is marshaled as its underlying 4-byte int, which makes the struct four 4-byte
	/// fields, 16 bytes in total.
	/// </summary>
	[Serializable]
	public struct ProbeNotificationArgument
	{

		/// ProbeNotificationType
		public ProbeNotificationType notificationType;

		/// int
		public int nPoints;

		/// int
		public int nProbes;

		/// int
		public int nReturnedBufferCount;
	}

	/// <summary>
	/// Each member is a single bit (1, 2, 4, 8, 32, 64, 128), so any member can be tested with a
	/// bitwise AND. For example, (value &amp; DATA_RECEIVED) != 0 is true for 6.
	/// </summary>
	public enum ProbeNotificationType
	{

		PROBE_SETTTINGS_CHANGED = 1,

		DATA_RECEIVED = 2,

		DATA_END_OF_TRANSFER = 4,

		DATA_START_OF_TRANSFER = 8,

		LINEAR_AVG_BUFFER_CHANGED = 32,

		LINEAR_AVG_MAXCOUNT_CHANGED = 64,

		LINEAR_AVG_COUNT_REACHED = 128,
	}

	/// <summary>
	/// Uses 1 and 2 but not 0, so default(Probe_Buffer_Type) matches neither name.
	/// </summary>
	public enum Probe_Buffer_Type
	{

		BEGIN_OF_TRANSFER = 1,

		END_OF_TRANSFER = 2,
	}

	/// <summary>
	/// Thirteen 4-byte fields, 52 bytes. l2_address and gsb_location come first, ahead of the axis
	/// and probe indices.
	/// </summary>
	[Serializable]
	public struct Probe_exhaustive_setting_t
	{

		/// unsigned int
		public uint l2_address;

		/// unsigned int
		public uint gsb_location;

		/// unsigned int
		public uint axisIndex;

		/// unsigned int
		public uint probeIndex;

		/// unsigned int
		public uint test_point_code;

		/// float
		public float scale;

		/// float
		public float offset;

		/// unsigned int
		public uint wrap;

		/// unsigned int
		public uint fixedProbe;

		/// unsigned int
		public uint enable;

		/// unsigned int
		public uint chan;

		/// unsigned int
		public uint address;

		/// unsigned int
		public uint buf_pos;
	}

	/// <summary>
	/// Twelve 4-byte fields, 48 bytes. The field order differs from Probe_exhaustive_setting_t, so
	/// values have to be copied by name.
	/// </summary>
	[Serializable]
	public struct Probe_setting_t
	{

		/// unsigned int
		public uint gsb_location;

		/// unsigned int
		public uint axis_index;

		/// unsigned int
		public uint probe_index;

		/// unsigned int
		public uint enable;

		/// unsigned int
		public uint test_point_code;

		/// float
		public float scale;

		/// float
		public float offset;

		/// unsigned int
		public uint chan;

		/// float
		public float ResvA;

		/// float
		public float ResvB;

		/// float
		public float ResvC;

		/// float
		public float ResvD;
	}

	/// <summary>
	/// Count is an int among seven floats, so the struct is 32 bytes and Count holds whole numbers
	/// only.
	/// </summary>
	[Serializable]
	public struct Pulse_laser_entry_type
	{

		/// float
		public float Dwell;

		/// float
		public float Width;

		/// float
		public float Power;

		/// int
		public int Count;

		/// float
		public float ResvA;

		/// float
		public float ResvB;

		/// float
		public float ResvC;

		/// float
		public float ResvD;
	}

	/// <summary>
	/// Three floats, 12 bytes.
	/// </summary>
	[Serializable]
	public struct RESONANCE_TYPE
	{

		/// float
		public float pole;

		/// float
		public float zero;

		/// float
		public float q;
	}

	/// <summary>
	/// Uses 1 and 2, so a zeroed value selects no named mode.
	/// </summary>
	public enum Raster_Mode
	{

		RASTER_PWM_ONLY = 1,

		RASTER_8BIT_ONLY = 2,
	}

	/// <summary>
	/// A struct with no fields, used only as a scope for the nested RC codes, which are written as
	/// RetCode.RC.SUCCESS and so on.
	/// </summary>
	public struct RetCode
	{

		/// <summary>
		/// SUCCESS is 0 and every other outcome is nonzero.
		/// </summary>
		public enum RC
		{

			SUCCESS = 0,

			FAILED = 1,

			CANCELLED = 2,

			UPDATE_NEEDED = 3,

			NUM_DEVICE_MISMATCH = 4,

			BOARD_REV_MISMATCH = 5,
		}
	}

	/// <summary>
	/// The axes are numbered 0 to 2, so a value can index a three-element per-axis array directly.
	/// </summary>
	public enum SERVO_ID
	{

		X_AXIS = 0,

		Y_AXIS = 1,

		Z_AXIS = 2,
	}

	/// <summary>
	/// ID is an LPStr pointer, so the offsets of the three embedded configuration structs depend on
	/// pointer width.
	/// </summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public struct SERVO_TARGET
	{

		/// char*
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public string ID;

		/// CONFIG_TARGET_TYPE
		public CONFIG_TARGET_TYPE Cfg_target_type;

		/// CONFIG_WNOISE_TYPE
		public CONFIG_WNOISE_TYPE Cfg_wnoise_type;

		/// CONFIG_ESTIM_OVERRIDE
		public CONFIG_ESTIM_OVERRIDE Cfg_estim_override;
	}

	/// <summary>
	/// AUTOMATIC_BIAS is 0 and is therefore the default.
	/// </summary>
	public enum SET_BIAS_MODE_SELECT
	{

		AUTOMATIC_BIAS = 0,

		SPECIFIED_BIAS = 1,
	}

	/// <summary>
	/// WAIT_A is 0 and the others are 1, 2 and 4. Because WAIT_A has no bit of its own, it cannot
	/// be detected with a bitwise AND test.
	/// </summary>
	public enum SET_WAIT_SELECT
	{

		WAIT_A = 0,

		WAIT_B = 1,

		LAST_DATA = 2,

		SOFTWARE = 4,
	}

	/// <summary>
	/// The only member is 1, so default(SPIRAL_MODES), which is 0, matches no name.
	/// </summary>
	public enum SPIRAL_MODES
	{


		ENCLOSING_CIRCLE = 1,
	}
}
