// Stands in for the reader hardware: a reader placed at a host and port (host names are only keys, there is no
// network), plugged into the device as an external accessory, or the device's own camera.
using System.Collections.Generic;
using ExternalAccessory;
using Objc;

namespace ReaderSdk.iOS
{
	public class Reader
	{
		// The external-accessory protocol the reader speaks.
		public const string Protocol = "com.example.reader";

		static readonly Dictionary<object, Reader> placed = new ();

		void Place (object key)
		{
			lock (placed)
				placed [key] = this;
		}

		// Plugs the reader into the device as an accessory.
		public EAAccessory PlugIn ()
		{
			var accessory = EAAccessory.Attach ("Reader", Protocol);
			Place (Native.Get (accessory.Handle));
			return accessory;
		}
	}
}
