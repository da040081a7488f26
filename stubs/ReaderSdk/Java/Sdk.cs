/*
 * Stand-in for the reader SDK's Java classes CameraMode, PreviewOption, MXHelper and
 * DataManException (com.cognex.dataman.sdk), written from their bindings.
 */
using Jvm;

namespace ReaderSdk.Java {
	[JavaClass ("com/cognex/dataman/sdk/CameraMode")]
	public class CameraMode {
		public const int NO_AIMER = 0, PASSIVE_AIMER = 1, ACTIVE_AIMER = 2, FRONT_CAMERA = 3;
	}

	[JavaClass ("com/cognex/dataman/sdk/PreviewOption")]
	public class PreviewOption {
		public const int DEFAULTS = 0, NO_ZOOM_BUTTON = 1, NO_ILLUMINATION_BUTTON = 2, HARDWARE_TRIGGER = 4, PAUSED = 8, ALWAYS_SHOW = 16;
	}

	[JavaClass ("com/cognex/dataman/sdk/MXHelper")]
	public sealed class MXHelper {
		public const string ACTION_MX_ATTACHED = "com.cognex.mxconnect.action.MX_ATTACHED";
		public const string ACTION_MX_DETACHED = "com.cognex.mxconnect.action.MX_DETACHED";

		/// <summary>The companion app is the package that the action strings' prefix names.</summary>
		public static bool isMXConnectInstalled (JavaSide.Context context)
		{
			return context.isInstalled (ACTION_MX_ATTACHED.Substring (0, ACTION_MX_ATTACHED.IndexOf (".action.")));
		}
	}

	[JavaClass ("com/cognex/dataman/sdk/exceptions/DataManException")]
	public class DataManException : JavaSide.Exception {
		public DataManException (string message) : base (message) {}
	}
}
