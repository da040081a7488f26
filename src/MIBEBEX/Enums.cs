/*
 * Holds the native values of the iOS binding, each enum backed by long except CMBSymbology, which
 * is ulong. CDMPreviewOption and CDMResultTypes are Flags enums with power-of-two members that
 * combine with |, e.g. NoZoomButton | Paused = 1 | 8 = 9; the other enums are not marked Flags.
 */
namespace MIBEBEX
{
	public enum CDMCameraMode : long
	{
		NoAimer = 0,
		PassiveAimer = 1,
		ActiveAimer = 2,
		FrontCamera = 3,
	}

	[global::System.Flags]
	public enum CDMPreviewOption : long
	{
		Defaults = 0,
		NoZoomButton = 1,
		NoIlluminationButton = 2,
		HardwareTrigger = 4,
		Paused = 8,
		AlwaysShow = 16,
	}

	public enum CDMImageFormat : long
	{
		Bitmap = 0,
		Jpeg = 1,
	}

	public enum CDMImageSize : long
	{
		Full = 0,
		Quarter = 1,
		Sixteenth = 2,
		Sixtyfourth = 3,
	}

	public enum CDMImageQuality : long
	{
		Low = 0,
		Medium = 1,
		High = 2,
	}

	[global::System.Flags]
	public enum CDMResultTypes : long
	{
		/// <summary>
		/// None (0) is a result-type mask with no bit set; HasFlag(None) is true for any value.
		/// </summary>
		None = 0,
		ReadString = 1,
		ReadXml = 2,
		XmlStatistics = 4,
		Image = 8,
		ImageGraphics = 16,
		TrainingResults = 32,
		CodeQualityData = 64,
	}

	public enum CDMConnectionState : long
	{
		Disconnected = 0,
		Connecting = 1,
		Connected = 2,
		Disconnecting = 3,
	}

	public enum CDMTransferDirection : long
	{
		Incoming = 0,
		Outgoing = 1,
	}

	public enum DataManDeviceClass : long
	{
		Network = 0,
		Accessory = 1,
		Camera = 2,
	}

	// unsigned long long
	public enum CMBSymbology : ulong
	{
	}

	public enum CMBReaderAvailibility : long
	{
	}

	public enum CMBConnectionState : long
	{
	}

	public enum CNMCogNamerDeviceType : long
	{
	}

	public enum EthernetDeviceScope : long
	{
	}

	public enum PauseMode : long
	{
	}
}
