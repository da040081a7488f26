/*
 * Stand-in for the reader SDK's Java enums (com.cognex.dataman.sdk), written from their bindings:
 * the constants in declaration order, getValue where the binding reads one, valueOf and values.
 */
using Jvm;

namespace ReaderSdk.Java {
	[JavaClass ("com/cognex/dataman/sdk/ConnectionState")]
	public sealed class ConnectionState : JavaSide.Enum {
		public static readonly ConnectionState Disconnected = new ConnectionState ("Disconnected", 0);
		public static readonly ConnectionState Connecting = new ConnectionState ("Connecting", 1);
		public static readonly ConnectionState Connected = new ConnectionState ("Connected", 2);
		public static readonly ConnectionState Disconnecting = new ConnectionState ("Disconnecting", 3);

		ConnectionState (string name, int ordinal) : base (name, ordinal) {}

		public static ConnectionState [] values () => new [] { Disconnected, Connecting, Connected, Disconnecting };
		public static ConnectionState valueOf (string name) => ValueOf (values (), name);
	}

	[JavaClass ("com/cognex/dataman/sdk/TransferDirection")]
	public sealed class TransferDirection : JavaSide.Enum {
		public static readonly TransferDirection Incoming = new TransferDirection ("Incoming", 0);
		public static readonly TransferDirection Outgoing = new TransferDirection ("Outgoing", 1);

		TransferDirection (string name, int ordinal) : base (name, ordinal) {}

		public static TransferDirection [] values () => new [] { Incoming, Outgoing };
		public static TransferDirection valueOf (string name) => ValueOf (values (), name);
	}

	[JavaClass ("com/cognex/dataman/sdk/ImageSize")]
	public sealed class ImageSize : JavaSide.Enum {
		public static readonly ImageSize FULL = new ImageSize ("FULL", 0);
		public static readonly ImageSize QUARTER = new ImageSize ("QUARTER", 1);
		public static readonly ImageSize SIXTEENTH = new ImageSize ("SIXTEENTH", 2);
		public static readonly ImageSize SIXTYFOURTH = new ImageSize ("SIXTYFOURTH", 3);

		ImageSize (string name, int ordinal) : base (name, ordinal) {}

		public int getValue () => Ordinal;
		public static ImageSize [] values () => new [] { FULL, QUARTER, SIXTEENTH, SIXTYFOURTH };
		public static ImageSize valueOf (string name) => ValueOf (values (), name);
	}

	[JavaClass ("com/cognex/dataman/sdk/ImageQuality")]
	public sealed class ImageQuality : JavaSide.Enum {
		public static readonly ImageQuality LOW = new ImageQuality ("LOW", 0);
		public static readonly ImageQuality MEDIUM = new ImageQuality ("MEDIUM", 1);
		public static readonly ImageQuality HIGH = new ImageQuality ("HIGH", 2);

		ImageQuality (string name, int ordinal) : base (name, ordinal) {}

		public int getValue () => Ordinal;
		public static ImageQuality [] values () => new [] { LOW, MEDIUM, HIGH };
		public static ImageQuality valueOf (string name) => ValueOf (values (), name);
	}

	/// <summary>Each type is one bit, so a set of types is also a mask.</summary>
	[JavaClass ("com/cognex/dataman/sdk/ResultType")]
	public sealed class ResultType : JavaSide.Enum {
		public static readonly ResultType NONE = new ResultType ("NONE", 0, 0);
		public static readonly ResultType READ_STRING = new ResultType ("READ_STRING", 1, 1);
		public static readonly ResultType READ_XML = new ResultType ("READ_XML", 2, 2);
		public static readonly ResultType XML_STATISTICS = new ResultType ("XML_STATISTICS", 3, 4);
		public static readonly ResultType IMAGE = new ResultType ("IMAGE", 4, 8);
		public static readonly ResultType IMAGE_GRAPHICS = new ResultType ("IMAGE_GRAPHICS", 5, 16);
		public static readonly ResultType TRAINING_RESULTS = new ResultType ("TRAINING_RESULTS", 6, 32);
		public static readonly ResultType CODE_QUALITY_DATA = new ResultType ("CODE_QUALITY_DATA", 7, 64);

		readonly int value;

		ResultType (string name, int ordinal, int value) : base (name, ordinal) { this.value = value; }

		public int getValue () => value;
		public static ResultType [] values () => new [] { NONE, READ_STRING, READ_XML, XML_STATISTICS, IMAGE, IMAGE_GRAPHICS, TRAINING_RESULTS, CODE_QUALITY_DATA };
		public static ResultType valueOf (string name) => ValueOf (values (), name);
	}
}
