// Stands in for the reader hardware: a reader placed at a host and port (host names are only keys, there is no
// network), plugged into the device as an external accessory, or the device's own camera. It keeps the settings
// it is told (SET key value, GET key), reads the code placed before it on TRIGGER ON, answers a command it does
// not know with an error status, can require a password and can stop answering.
using System.Collections.Generic;
using System.Text;
using ExternalAccessory;
using Objc;

namespace ReaderSdk.iOS
{
	public class Reader
	{
		// The external-accessory protocol the reader speaks.
		public const string Protocol = "com.example.reader";

		// The status of an answer.
		public const int Ok = 0, Failed = 1, NoAnswer = 2;

		internal const string CameraKey = "camera";

		static readonly Dictionary<object, Reader> placed = new ();

		public static readonly Reader Camera = new Reader ().Place (CameraKey);

		readonly Dictionary<string, byte[]> settings = new ();

		// The code placed before the reader; null: none.
		public volatile string Code;

		// The password a connection needs; null: none.
		public string Password;

		public volatile bool Silent;

		Reader Place (object key)
		{
			lock (placed)
				placed [key] = this;
			return this;
		}

		public void PlaceAt (string host, int port) => Place (host + ":" + port);

		// Plugs the reader into the device as an accessory.
		public EAAccessory PlugIn ()
		{
			var accessory = EAAccessory.Attach ("Reader", Protocol);
			Place (Native.Get (accessory.Handle));
			return accessory;
		}

		internal static Reader Find (object key)
		{
			lock (placed)
				return key != null && placed.TryGetValue (key, out var reader) ? reader : null;
		}

		// The answer to a command (and the code read, on a trigger); null when the reader is silent.
		internal (int Status, byte[] Answer, string Read)? Execute (string command, byte[] data = null)
		{
			if (Silent)
				return null;
			var words = command.Split (' ', 3);
			lock (settings) {
				switch (words [0]) {
				case "SET" when words.Length == 3 || words.Length == 2 && data != null:
					settings [words [1]] = data ?? Encoding.UTF8.GetBytes (words [2]);
					return (Ok, [], null);
				case "GET" when words.Length == 2 && settings.TryGetValue (words [1], out var value):
					return (Ok, value, null);
				case "TRIGGER" when words.Length == 2 && words [1] == "ON":
					return (Ok, [], Code);
				default:
					return (Failed, [], null);
				}
			}
		}
	}
}
